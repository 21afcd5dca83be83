// Stand-in for the Unity engine (UnityEngine.dll), which can't be had here: the objects, components
// and services that the game's scripts call, with Unity's names. Motor.cs runs them frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool yokEdildi;

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		// Removed at the frame's end, or t scaled seconds later; null and removed ones are ignored.
		public static void Destroy(Object obj, float t)
		{
			if (obj != null) Motor.silinecekler.Add((obj, Motor.saat + t));
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be copied here; Unity's Instantiate also takes a component,
			// which here throws InvalidCastException.
			return Motor.Kopyala((GameObject)original, position, rotation);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			(target as GameObject ?? ((Component)target).gameObject).korunur = true;
		}

		// As in Unity, a removed object compares equal to null.
		public static bool operator ==(Object x, Object y)
		{
			if (x is null) return y is null || y.yokEdildi;
			if (y is null) return x.yokEdildi;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }
		public override bool Equals(object other) { return ReferenceEquals(this, other); }
		public override int GetHashCode() { return base.GetHashCode(); }
	}

	public sealed class GameObject : Object
	{
		public string name;
		public string tag = "Untagged";
		internal bool aktif = true, korunur, sahnede;
		internal readonly List<Component> bilesenler = new List<Component>();
		public Transform transform { get; }

		public GameObject(string name) : this(name, true) { }

		// A prefab (sahnede false) is not a live object of the scene.
		internal GameObject(string name, bool sahnede)
		{
			this.name = name;
			this.sahnede = sahnede;
			if (sahnede) Motor.nesneler.Add(this);
			transform = AddComponent<Transform>();
		}

		public bool activeSelf { get { return aktif; } }
		public void SetActive(bool value) { aktif = value; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type componentType)
		{
			var c = (Component)Activator.CreateInstance(componentType);
			c.gameObject = this;
			bilesenler.Add(c);
			if (sahnede) Motor.bilesenler.Add(c);
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type) { return bilesenler.Find(c => type.IsInstanceOfType(c) && !c.yokEdildi); }

		/// <summary>
		/// A tag that isn't defined gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) { return Motor.nesneler.Find(g => g.tag == tag && g.aktif); }
	}

	public class Component : Object
	{
		internal bool uyandi, basladi;
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Light light { get { return GetComponent<Light>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Motor.cagrilar.Add(new Motor.Cagri { hedef = this, ad = methodName, zaman = Motor.saat + time, aralik = repeatRate });
		}

		// Runs to its first yield now, then on in the frames after, as Unity does.
		public void StartCoroutine(IEnumerator routine)
		{
			var r = new Motor.Rutin { hedef = this, adimlar = routine };
			if (r.Ilerle()) Motor.rutinler.Add(r);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 forward { get { return rotation * new Vector3(0, 0, 1); } }
		public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers); }
	}

	public class Collider : Component { }
	public class Camera : Behaviour { }
	public class Canvas : Behaviour { }
	// The game's sounds aren't here: a clip is blank, and only its length counts.
	public class AudioClip : Object
	{
		public float length { get; internal set; }
	}

	public class Light : Behaviour
	{
		public float intensity = 1f;
	}

	public class AudioSource : Behaviour
	{
		internal int calma;
		internal double bitis;
		public AudioClip clip;
		// Plays on in unscaled time, as Unity's sound goes on through a pause.
		public bool isPlaying { get { return Motor.gercekSaat < bitis; } }
		public void Play() { calma++; bitis = Motor.gercekSaat + (clip != null ? clip.length : 0f); }
		public void PlayOneShot(AudioClip clip) { calma++; }
	}

	public class Animator : Behaviour
	{
		internal readonly SortedDictionary<string, bool> degerler = new SortedDictionary<string, bool>();
		internal readonly SortedSet<string> tetikler = new SortedSet<string>();
		public void SetBool(string name, bool value) { degerler[name] = value; }
		/// <summary>
		/// A trigger stays set here for good; in Unity a transition that uses it resets it.
		/// </summary>
		public void SetTrigger(string name) { tetikler.Add(name); }
	}

	public class Animation : Behaviour
	{
		internal string klip;
		public bool Play(string animation) { klip = animation; return true; }
	}

	// Unity 4 kept the agent in UnityEngine. It walks straight to its destination at its speed.
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f;
		internal Vector3? hedef;

		public bool SetDestination(Vector3 target) { hedef = target; return true; }

		void Update()
		{
			if (hedef == null) return;
			Vector3 yol = hedef.Value - transform.position;
			float kalan = Vector3.Distance(hedef.Value, transform.position), adim = speed * Time.deltaTime;
			transform.position = kalan <= adim ? hedef.Value : transform.position + yol * (adim / kalan);
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, float> degerler = new Dictionary<string, float>();
		public void SetFloat(string name, float value) { degerler[name] = value; }
		public float GetFloat(string name) { return degerler.TryGetValue(name, out float v) ? v : 0f; }
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public class WaitForSeconds
	{
		internal readonly float saniye;
		public WaitForSeconds(float seconds) { saniye = seconds; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	// Immediate-mode GUI: what is drawn is kept for the host; a button is true in the frame the host presses its caption.
	public static class GUI
	{
		internal static string basilan;
		internal static readonly List<string> cizilen = new List<string>();

		public static void Label(Rect position, string text) { cizilen.Add("\"" + text + "\""); }

		public static bool Button(Rect position, string text)
		{
			cizilen.Add("[" + text + "]");
			return text == basilan;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime;
	}

	public static class Input
	{
		internal static string tutulan;
		/// <summary>
		/// An unknown key name gives false here, unlike Unity, which throws an ArgumentException.
		/// </summary>
		public static bool GetKey(string name) { return name == tutulan; }
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class Mathf
	{
		public static float Round(float f) { return (float)Math.Round(f) + 0f; } // + 0 drops the sign of -0, as Unity prints "0"
	}

	public static class Random
	{
		internal static readonly System.Random uretec = new System.Random();
		public static int Range(int min, int max) { return max <= min ? min : uretec.Next(min, max); }
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static void LoadLevel(string name) { Motor.yuklenecek = name; }

		public static void Quit()
		{
			PlayerPrefs.Save();
			Motor.cikildi = true;
		}
	}

	// Kept as key=value lines in the file PLAYERPREFS_FILE names, read on first use.
	public static class PlayerPrefs
	{
		internal static string dosya = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE")
			?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "zombi", "PlayerPrefs.txt");
		static Dictionary<string, int> degerler;

		static Dictionary<string, int> Degerler
		{
			get
			{
				if (degerler != null) return degerler;
				degerler = new Dictionary<string, int>();
				if (File.Exists(dosya))
					foreach (string satir in File.ReadAllLines(dosya))
					{
						int i = satir.LastIndexOf('=');
						degerler[satir.Substring(0, i)] = int.Parse(satir.Substring(i + 1));
					}
				return degerler;
			}
		}

		internal static void Yenile() { degerler = null; }

		public static int GetInt(string key) { return Degerler.TryGetValue(key, out int v) ? v : 0; }
		public static void SetInt(string key, int value) { Degerler[key] = value; }

		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(dosya)));
			File.WriteAllLines(dosya, Degerler.Select(p => p.Key + "=" + p.Value));
		}
	}
}
