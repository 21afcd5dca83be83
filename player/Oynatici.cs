using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

// Does the host's part of Unity: starts at a scene, turns each typed command into what a player
// does, runs frames of 0.02 s, and tells what the player would see and hear.
class Oynatici
{
	const float kare = 0.02f;

	internal Oynatici(string sahne)
	{
		Motor.Sifirla();
		Sahneler.Kaydet();
		Application.LoadLevel(sahne);
		Kareler(1);
	}

	internal bool Bitti { get { return Motor.cikildi; } }

	internal static GameObject Bul(string ad) { return Motor.nesneler.FirstOrDefault(g => g.name == ad && g.activeSelf); }

	internal string Komut(string satir)
	{
		// A count of 2 keeps everything after the first space as one argument: "move 1 2 3" gives
		// the verb "move" and "1 2 3".
		string[] p = satir.Trim().Split(' ', 2);
		string arg = p.Length > 1 ? p[1].Trim() : "";
		int kareler = 1;
		GameObject hedef = Bul(arg), oyuncu = GameObject.FindGameObjectWithTag("Player");
		switch (p[0])
		{
			case "click":
				Button b = hedef?.GetComponent<Button>();
				if (b == null) return "no button " + arg + "\n";
				b.Bas();
				break;
			case "gui":
				// Kareler clears the caption after each frame, so a matching GUI.Button is true in
				// the first frame only.
				GUI.basilan = arg;
				break;
			case "touch":
			case "leave":
				if (hedef == null || oyuncu == null) return "nothing to touch: " + arg + "\n";
				foreach (MonoBehaviour m in hedef.bilesenler.OfType<MonoBehaviour>().ToArray())
					Motor.Gonder(m, p[0] == "touch" ? "OnTriggerEnter" : "OnTriggerExit", oyuncu.GetComponent<Collider>());
				break;
			case "move":
				float[] xyz = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
				if (oyuncu == null || xyz.Length != 3) return "move X Y Z, in a scene with a player\n";
				oyuncu.transform.position = new Vector3(xyz[0], xyz[1], xyz[2]);
				break;
			case "key":
				Input.tutulan = arg == "" ? null : arg;
				break;
			case "wait":
				// Seconds become whole frames: wait 1 gives 50, and wait 0.005 gives 0.25, which
				// rounds to 0 and is raised to 1.
				kareler = Math.Max(1, (int)Math.Round(double.Parse(arg, CultureInfo.InvariantCulture) / kare));
				break;
			default:
				return "commands: click NAME, gui CAPTION, touch NAME, leave NAME, move X Y Z, key K, key, wait SECONDS\n";
		}
		Kareler(kareler);
		return Goster();
	}

	// A frame that loads a scene is followed by one more, so that the new scene is awake when shown.
	void Kareler(int n)
	{
		for (int i = 0; i < n && !Motor.cikildi; i++)
		{
			bool yuklendi = Motor.Kare(kare);
			GUI.basilan = null;
			// The extra frame follows only a load in the last frame; an earlier load is followed
			// by the remaining frames anyway.
			if (yuklendi && i == n - 1) Motor.Kare(kare);
		}
	}

	internal string Goster()
	{
		var s = new StringBuilder();
		s.AppendLine(FormattableString.Invariant($"== {Application.loadedLevelName}  time scale {Time.timeScale}  volume {AudioListener.volume}"));
		foreach (GameObject g in Motor.nesneler.Where(g => g.activeSelf))
		{
			s.Append("  ").Append(g.name).Append(' ').Append(g.transform.position);
			foreach (Component c in g.bilesenler) s.Append(Durum(c));
			s.AppendLine();
		}
		if (RenderSettings.skybox != null) s.AppendLine(FormattableString.Invariant($"  skybox _Blend {RenderSettings.skybox.GetFloat("_Blend"):0.###}"));
		if (GUI.cizilen.Count > 0) s.AppendLine("  GUI: " + string.Join("  ", GUI.cizilen));
		foreach (string k in Motor.kayit) s.AppendLine("  * " + k);
		Motor.kayit.Clear();
		if (Motor.cikildi) s.AppendLine("(quit)");
		return s.ToString();
	}

	static string Durum(Component c)
	{
		string acik = c is Behaviour b ? (b.enabled ? " on" : " off") : "";
		switch (c)
		{
			case Text t: return " | \"" + t.text + "\"";
			case Button _: case Canvas _: case Camera _: case NavMeshAgent _: return " | " + c.GetType().Name + acik;
			case Light l: return FormattableString.Invariant($" | Light{acik} {l.intensity:0.###}");
			case Animator a: return " | Animator " + string.Join(" ", a.degerler.Select(d => d.Key + "=" + d.Value).Concat(a.tetikler));
			case Animation a: return " | Animation " + a.klip;
			// calma counts plays since the last report and is reset here, so a sound is shown
			// once; with no plays the AudioSource adds nothing.
			case AudioSource a when a.calma > 0: a.calma = 0; return " | sound played";
			case PlayerHealth h: return " | health " + h.currentHealth;
			case EnemyHealth h: return " | health " + h.currentHealth;
			default: return "";
		}
	}
}
