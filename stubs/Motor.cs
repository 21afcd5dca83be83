// Part of the engine stand-in: what Unity's player loop does for the scripts. It keeps the scene,
// sends the messages by name, runs frames, invokes, coroutines, removals and scene loads. The host
// (player/) builds the scenes that Application.LoadLevel names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Motor
	{
		internal class Cagri { public MonoBehaviour hedef; public string ad; public double zaman; public float aralik; }

		internal class Rutin
		{
			public MonoBehaviour hedef; public IEnumerator adimlar; public double zaman;

			public bool Ilerle()
			{
				if (!adimlar.MoveNext()) return false;
				zaman = saat + ((adimlar.Current as WaitForSeconds)?.saniye ?? 0f);
				return true;
			}
		}

		internal static readonly List<GameObject> nesneler = new List<GameObject>();
		internal static readonly List<Component> bilesenler = new List<Component>();
		internal static readonly List<Cagri> cagrilar = new List<Cagri>();
		internal static readonly List<Rutin> rutinler = new List<Rutin>();
		internal static readonly List<(Object nesne, double zaman)> silinecekler = new List<(Object, double)>();
		internal static readonly Dictionary<string, Action> sahneler = new Dictionary<string, Action>();
		internal static readonly List<string> kayit = new List<string>();
		static readonly Dictionary<(Type, string), MethodInfo> mesajlar = new Dictionary<(Type, string), MethodInfo>();

		internal static double saat;   // scaled seconds since the player started
		internal static double gercekSaat;   // the same, unscaled
		internal static string yuklenecek;
		internal static bool cikildi;

		// A new start of the player: nothing of the last one stays.
		internal static void Sifirla()
		{
			foreach (GameObject g in nesneler.ToArray()) Kaldir(g);
			cagrilar.Clear(); rutinler.Clear(); silinecekler.Clear(); kayit.Clear();
			saat = gercekSaat = 0; yuklenecek = null; cikildi = false;
			Time.timeScale = 1f; AudioListener.volume = 1f; RenderSettings.skybox = null;
			Input.tutulan = null; GUI.basilan = null; Application.loadedLevelName = null;
			PlayerPrefs.Yenile();
		}

		internal static void Yaz(string satir) { kayit.Add(satir); }

		// Due at that scaled time, with room for the float frames' rounding.
		static bool Geldi(double zaman) { return saat + 1e-4 >= zaman; }

		static bool Canli(Component c) { return !c.yokEdildi && c.gameObject.aktif; }
		static bool Calisir(Component c) { return c is Behaviour b && b.enabled && Canli(c) && c.uyandi; }

		// Calls a Unity message, private or public, if the component's class has it; an error is logged as Unity does.
		internal static void Gonder(Component c, string ad, params object[] arg)
		{
			if (!mesajlar.TryGetValue((c.GetType(), ad), out MethodInfo m))
				mesajlar[(c.GetType(), ad)] = m = c.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try { m?.Invoke(c, arg); }
			catch (TargetInvocationException e) { Yaz(c.GetType().Name + "." + ad + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
		}

		// One frame of the given length; true if it loaded a scene.
		internal static bool Kare(float sure)
		{
			Time.deltaTime = sure * Time.timeScale;
			saat += Time.deltaTime;
			gercekSaat += sure;
			GUI.cizilen.Clear();
			foreach (Component c in bilesenler.ToArray())
				if (Canli(c) && !c.uyandi) { c.uyandi = true; Gonder(c, "Awake"); }
			foreach (Component c in bilesenler.ToArray())
				if (Calisir(c) && !c.basladi) { c.basladi = true; Gonder(c, "Start"); }
			List<Component> baslamis = bilesenler.FindAll(c => c.basladi);
			foreach (string mesaj in new[] { "FixedUpdate", "Update", "OnGUI" })
				foreach (Component c in baslamis)
					if (Calisir(c)) Gonder(c, mesaj);

			foreach (Cagri c in cagrilar.ToArray())
				if (c.hedef.yokEdildi) cagrilar.Remove(c);
				else if (Geldi(c.zaman) && c.hedef.gameObject.aktif) { c.zaman += c.aralik; Gonder(c.hedef, c.ad); }
			foreach (Rutin r in rutinler.ToArray())
				if (!Canli(r.hedef) || (Geldi(r.zaman) && !r.Ilerle())) rutinler.Remove(r);

			foreach (var s in silinecekler.ToArray())
				if (Geldi(s.zaman)) { silinecekler.Remove(s); Kaldir(s.nesne); }

			if (yuklenecek == null) return false;
			string ad = yuklenecek;
			yuklenecek = null;
			if (!sahneler.TryGetValue(ad, out Action kur)) { Yaz("Level '" + ad + "' couldn't be loaded"); return false; }
			foreach (GameObject g in nesneler.ToArray())
				if (!g.korunur) Kaldir(g);
			Application.loadedLevelName = ad;
			RenderSettings.skybox = null;
			kur();
			return true;
		}

		static void Kaldir(Object o)
		{
			if (o.yokEdildi) return;
			o.yokEdildi = true;
			if (o is GameObject g)
			{
				nesneler.Remove(g);
				foreach (Component c in g.bilesenler.ToArray()) Kaldir(c);
			}
			else if (o is Component c)
			{
				c.gameObject.bilesenler.Remove(c);
				bilesenler.Remove(c);
			}
		}

		// Instantiate: a copy of each component with its public field values, awake and started anew.
		internal static GameObject Kopyala(GameObject asil, Vector3 yer, Quaternion donus)
		{
			var kopya = new GameObject(asil.name + "(Clone)") { tag = asil.tag, aktif = asil.aktif };
			foreach (Component c in asil.bilesenler)
			{
				if (c is Transform) continue;
				Component yeni = kopya.AddComponent(c.GetType());
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
					f.SetValue(yeni, f.GetValue(c));
			}
			kopya.transform.position = yer;
			kopya.transform.rotation = donus;
			return kopya;
		}
	}
}
