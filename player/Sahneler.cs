/*
 * Builds every loadable scene in code. Kaydet maps each scene name to a builder in Motor.sahneler,
 * and Motor.Kare runs that builder after removing the objects not kept across loads. The builders
 * make GameObjects, add the game's components, set named public fields by reflection, and add
 * Buttons whose listeners send a method name to their script. Doldur runs after the Ayarla calls
 * and direct assignments, because it fills only fields that are still null.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The scenes that the scripts load, built from the game's own components. What a scene file would
// hold in the inspector is set here; every empty slot gets a plain object of its type, named after
// its field. A button is named after the method it calls, or Script.method where the scene already
// has a button of that name.
static class Sahneler
{
	// Each mission's time and points, as anaDilSec's mission line gives them.
	static readonly int[] sureler = { 60, 90, 200, 70, 100, 240, 75, 250, 650, 450 };
	/// <summary>
	/// Both arrays are indexed by mission number minus one, for Level_01 to Level_10.
	/// </summary>
	static readonly int[] puanlar = { 0, 0, 0, 150, 190, 340, 300, 250, 1200, 450 };

	internal static void Kaydet()
	{
		Motor.sahneler["ana"] = Ana;
		Motor.sahneler["ana1"] = Ana1;
		for (int i = 1; i <= 10; i++)
		{
			// Each lambda captures its own copy; capturing i itself would give every builder the
			// value the loop ends with, 11.
			int n = i;
			Motor.sahneler["Level_" + n.ToString("00")] = () => Gorev(n);
		}
		for (int i = 1; i <= 4; i++)
		{
			int n = i;
			Motor.sahneler["Level_s0" + n] = () => Sonsuz(n);
		}
		Motor.sahneler["dilSecimi_S"] = () => Nesne("dilSecimi").AddComponent<dilSecimi>();
		Motor.sahneler["clair"] = Clair;
	}

	static GameObject Nesne(string ad, float x = 0, float y = 0, float z = 0)
	{
		var g = new GameObject(ad);
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	static Button Buton(MonoBehaviour hedef, string metot)
	{
		// Names stay distinct for Oynatici's lookups: in Ana1, ana1's buttons take Tr, En and It,
		// so dilSec's become dilSec.Tr, dilSec.En and dilSec.It.
		string ad = Motor.nesneler.Exists(g => g.name == metot) ? hedef.GetType().Name + "." + metot : metot;
		var b = new GameObject(ad).AddComponent<Button>();
		// Sending by name through Motor.Gonder reaches private methods too, and a name the script
		// lacks does nothing.
		b.onClick.AddListener(() => Motor.Gonder(hedef, metot));
		return b;
	}

	static void Butonlar(MonoBehaviour hedef, string metotlar)
	{
		foreach (string m in metotlar.Split(' ')) Buton(hedef, m);
	}

	static void Ayarla(MonoBehaviour s, string alan, object deger)
	{
		// Only public instance fields are found; a name the class lacks makes GetField return null
		// and this call throw.
		s.GetType().GetField(alan).SetValue(s, deger);
	}

	static void Doldur(MonoBehaviour s)
	{
		foreach (FieldInfo f in s.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			// Fields already holding a value, from Ayarla or the class's own initialiser, are
			// kept; fields of other types stay null.
			if (f.GetValue(s) != null) continue;
			if (f.FieldType == typeof(GameObject)) f.SetValue(s, new GameObject(f.Name));
			else if (f.FieldType == typeof(AudioClip)) f.SetValue(s, new AudioClip());
			else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(s, new GameObject(f.Name).AddComponent(f.FieldType));
		}
	}

	static void Ana()
	{
		var g = Nesne("baslangic");
		g.AddComponent<AudioSource>();
		var b = g.AddComponent<baslangic>();
		Doldur(b);
		Butonlar(b, "Tr En It pl rus basla cikis infocan infocancikis nasilcan nasilcancikis");
		Sessiz();
		var muzik = Nesne("muzik");
		muzik.AddComponent<AudioSource>();
		muzik.AddComponent<SingletonMuzik>();
		muzik.AddComponent<arkaPlanmuzik>();
	}

	static void Sessiz()
	{
		var s = Nesne("sessiz").AddComponent<sessiz>();
		Doldur(s);
		Butonlar(s, "sesKis sesAc");
	}

	static void Ana1()
	{
		var g = Nesne("ana1");
		g.AddComponent<AudioSource>();
		var a = g.AddComponent<ana1>();
		// lev2 to lev10 get the buttons g2 to g10 before Doldur, so it leaves them; g1 gets a
		// button below but no field.
		for (int i = 2; i <= 10; i++) Ayarla(a, "lev" + i, Buton(a, "g" + i));
		Doldur(a);
		Butonlar(a, "Tr En It gorev sonsuz g1 s1 s2 s3 s4 gorevGizle sonsuzGizle cikis");
		Nesne("zaman").AddComponent<zaman>();
		Butonlar(Nesne("dilSec").AddComponent<dilSec>(), "Tr En It");
	}

	static void Gorev(int n)
	{
		// The script's class is looked up by name in the game's assembly: n = 3 gives level_003.
		Nesne("level_" + n.ToString("000")).AddComponent(typeof(level2).Assembly.GetType("level_" + n.ToString("000")));
		var l = (level2)Seviye(typeof(level2), out _);
		l.sure = sureler[n - 1];
		l.OyunSkoru = puanlar[n - 1];
		Inciler(l.OyunSkoru);
		Zombi(Nesne("zombi", 10, 0, 0)).AddComponent<EnemyMovement>();
	}

	static void Sonsuz(int n)
	{
		Nesne("level_s0" + n).AddComponent(typeof(level2).Assembly.GetType("level_s0" + n));
		var l = (levelSonsuz)Seviye(typeof(levelSonsuz), out PlayerHealth can);
		Inciler(l.OyunSkoru);
		var em = Nesne("EnemyManager").AddComponent<EnemyManager>();
		em.playerHealth = can;
		// Made with sahnede false, this zombie is outside Motor's lists, so it never runs or
		// shows; Instantiate's copies of it are live objects.
		em.enemy = Zombi(new GameObject("zombi", false));
		em.enemy.AddComponent<EnemyMovementSonsuz>();
		em.spawnPoints = new[] { Nesne("dogus1", 15, 0, 15).transform, Nesne("dogus2", -15, 0, 15).transform, Nesne("dogus3", 0, 0, -15).transform };
	}

	// A level's five pearls together are worth its needed points, and 5 each where none are needed.
	static void Inciler(int oyunSkoru)
	{
		for (int i = 1; i <= 5; i++)
		{
			// The pearls stand on the z axis at 3, 6, 9, 12 and 15.
			var inci = Nesne("inci" + i, 0, 0, 3 * i);
			inci.AddComponent<AudioSource>();
			inci.AddComponent<Collider>();
			// Integer division: 1200 points give 240 a pearl, and 0 gives 0, which is raised to 5.
			inci.AddComponent<inciPuan>().scoreValue = Math.Max(5, oyunSkoru / 5);
		}
	}

	static GameObject Zombi(GameObject z)
	{
		z.AddComponent<EnemyHealth>();
		z.AddComponent<EnemyAttack>();
		z.AddComponent<Animator>();
		z.AddComponent<NavMeshAgent>();
		z.AddComponent<Collider>();
		return z;
	}

	// What mission and endless levels share; the exit holds level2 or levelSonsuz.
	static MonoBehaviour Seviye(Type cikisTipi, out PlayerHealth can)
	{
		var oyuncu = Nesne("Player");
		// The tag lets FindGameObjectWithTag, and so Oynatici's commands, find the player.
		oyuncu.tag = "Player";
		can = oyuncu.AddComponent<PlayerHealth>();
		oyuncu.AddComponent<Collider>();
		var silah = Nesne("silah", 0, 1, 0);
		silah.tag = "silah";
		silah.AddComponent<AudioSource>().clip = new AudioClip { length = 1f }; // the weapon's sound, a blank second
		silah.AddComponent<ses>();
		var skor = Nesne("skor").AddComponent<Text>();
		skor.text = "0";
		skor.gameObject.AddComponent<ScoreManager>();

		var cikis = Nesne("cikis", 0, 0, 20);
		cikis.AddComponent<AudioSource>();
		cikis.AddComponent<Collider>();
		var s = (MonoBehaviour)cikis.AddComponent(cikisTipi);
		foreach (string alan in new[] { "puan", "BolumSkor", "YeniYuksekSkor" }) Ayarla(s, alan, skor);
		Ayarla(s, "skorboard", Buton(s, "SkorBoardGöster").gameObject);
		Ayarla(s, "sonraki_bt", Buton(s, "sonraki_bolum"));
		// kaybetmeSesFonk is added only for mission exits.
		Butonlar(s, "oynat tekrar Geri quit reklamlar" + (s is level2 ? " kaybetmeSesFonk" : ""));

		var pm = Nesne("PauseManager");
		pm.AddComponent<Canvas>();
		pm.AddComponent<AudioSource>();
		var p = pm.AddComponent<PauseManager>();
		Ayarla(s, "pause_bt", Buton(p, "Pause"));
		Butonlar(p, "Geri quit");
		Doldur(s);

		Doldur(Nesne("anaDilSec").AddComponent<anaDilSec>());
		var gom = Nesne("GameOverManager");
		gom.AddComponent<Animator>();
		gom.AddComponent<GameOverManager>().playerHealth = can;

		var k1 = Nesne("kamera", 0, 10, -10);
		var c1 = k1.AddComponent<Camera>();
		k1.AddComponent<camTakip>().Target = oyuncu.transform;
		var c2 = Nesne("kamera2", 0, 30, 0).AddComponent<Camera>();
		// Only the first camera starts enabled; cameraDegis holds both cameras and the two buttons
		// that switch between them.
		c2.enabled = false;
		var cd = Nesne("cameraDegis").AddComponent<cameraDegis>();
		cd.cam1 = c1;
		cd.cam2 = c2;
		cd.cam1bt = Buton(cd, "cam1gec").gameObject;
		cd.cam2bt = Buton(cd, "cam2gec").gameObject;
		var j = Nesne("joysticGizle").AddComponent<joysticGizle>();
		Doldur(j);
		Buton(j, "joyGoster");
		Sessiz();
		return s;
	}

	static void Clair()
	{
		Nesne("anaSahne").AddComponent<anaSahne>();
		// Set here because Motor.Kare clears the skybox before each load, so only this scene
		// reports _Blend.
		RenderSettings.skybox = new Material();
		var elfeneri = Nesne("elfeneri", 0, 1, 0).AddComponent<Light>();
		elfeneri.enabled = false;
		var gunes = Nesne("gunes", 0, 50, 0);
		gunes.AddComponent<Light>().intensity = 0.7f;
		var gg = gunes.AddComponent<gecegunduz>();
		gg.skyboxBlendModifier = 5;
		gg.elfeneri = elfeneri;
		var oyuncu = Nesne("Player");
		oyuncu.tag = "Player";
		var z = Nesne("zombi", 0, 0, 10);
		z.AddComponent<Animation>();
		var y = z.AddComponent<yapayzeka>();
		y.karakter = oyuncu.transform;
		y.enemy = z.transform;
	}
}
