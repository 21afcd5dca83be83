/*
 * Drives the game's scenes the way a player would, with one test per feature. Each test opens a
 * scene through Baslat, optionally with saved key and value pairs. It then sends text commands
 * through Komut, such as click, touch, leave, move, wait, key and gui. It checks visible text with
 * Yazi, whether objects are active with Acik, saved integers with Kayitli, and found objects with
 * Oynatici.Bul. Calling Baslat again inside a test starts a second run so that another branch can
 * be checked.
 */
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Oyun;

// One test a job, through the player's scenes.
public class IslerTest
{
	[Fact]
	public void BaslangicEkrani()
	{
		var o = Baslat("ana");
		// Clicking En switches the menu to the English texts that the next two asserts expect.
		o.Komut("click En");
		Assert.Equal("PLAY", Yazi("oynat_bt"));
		Assert.Equal("Environment: ", Yazi("cevre_txt"));
		o.Komut("click infocan");
		Assert.True(Acik("infoCanvas"));
		o.Komut("click infocancikis");
		Assert.False(Acik("infoCanvas"));
		o.Komut("click nasilcan");
		Assert.True(Acik("NasilCanvas"));
		o.Komut("click nasilcancikis");
		Assert.False(Acik("NasilCanvas"));
		o.Komut("click basla");
		Assert.Equal("ana1", Application.loadedLevelName);

		// The exit button can only be checked from a fresh start, because clicking basla has
		// already left the scene.
		o = Baslat("ana");
		o.Komut("click cikis");
		Assert.True(o.Bitti);
	}

	[Fact]
	public void SesKapatmaVeAcma()
	{
		// Starting with ses = 1 gives full volume, so the mute click can be seen as a drop from 1
		// to 0 that is also saved as 0.
		var o = Baslat("ana", ("ses", 1));
		Assert.Equal(1f, AudioListener.volume);
		o.Komut("click sesKis");
		Assert.Equal(0f, AudioListener.volume);
		Assert.NotNull(Oynatici.Bul("sesiz"));
		Assert.Null(Oynatici.Bul("sesli"));
		Assert.Equal(0, Kayitli("ses"));
		o.Komut("click sesAc");
		Assert.Equal(1f, AudioListener.volume);
		Assert.Null(Oynatici.Bul("sesiz"));
		Assert.Equal(1, Kayitli("ses"));
	}

	[Fact]
	public void MuzikSahnelerArasindaKalir()
	{
		var o = Baslat("ana");
		GameObject muzik = Oynatici.Bul("muzik");
		o.Komut("click basla");
		// Assert.Same checks that the music object kept across the scene change is the same
		// instance and not a copy. After returning to ana, Single checks that no second copy was
		// made.
		Assert.Same(muzik, Oynatici.Bul("muzik"));
		o.Komut("click cikis");
		Assert.Equal("ana", Application.loadedLevelName);
		Assert.Single(Motor.nesneler, g => g.name == "muzik");
		Assert.Same(muzik, Oynatici.Bul("muzik"));
	}

	[Fact]
	public void BolumSecimi()
	{
		// With blAc3 = 20, buttons up to g3 are open and g4 stays shut. The score saved under
		// highscore2 appears on g3, so the key number is one less than the button number.
		var o = Baslat("ana1", ("blAc3", 20), ("highscore2", 42));
		Assert.True(Acik("g3"));
		Assert.False(Acik("g4"));
		Assert.Equal("42", Yazi("g3_sk"));
		o.Komut("click gorev");
		Assert.True(Acik("canvasGorev"));
		Assert.False(Acik("canvasSonsuz"));
		o.Komut("click sonsuz");
		Assert.False(Acik("canvasGorev"));
		Assert.True(Acik("canvasSonsuz"));
		o.Komut("click g4");
		// Clicking the locked g4 leaves the player in ana1.
		Assert.Equal("ana1", Application.loadedLevelName);
		o.Komut("click g3");
		Assert.Equal("Level_03", Application.loadedLevelName);

		o = Baslat("ana1");
		o.Komut("click cikis");
		Assert.Equal("ana", Application.loadedLevelName);
	}

	[Fact]
	public void DilButonlariKodunuKaydeder()
	{
		var o = Baslat("ana1");
		// Both the prefixed and bare button names save the same codes: En gives 1, It gives 2 and
		// Tr gives 0.
		foreach (var (buton, kod) in new[] { ("dilSec.En", 1), ("dilSec.It", 2), ("dilSec.Tr", 0), ("En", 1), ("It", 2), ("Tr", 0) })
		{
			o.Komut("click " + buton);
			Assert.Equal(kod, Kayitli("DilSecimi"));
		}
	}

	[Fact]
	public void GorevBolumuKazanilir()
	{
		var o = Baslat("Level_02", ("highscore1", 3));
		// Level_02 saves Level as 2, and the infinite Level_s03 saves 103.
		Assert.Equal(2, Kayitli("Level"));
		// The weapon's one-second sound plays through before it starts again, not anew each frame.
		Assert.Contains("silah (0, 1, 0) | sound played", o.Komut("wait 0.5"));
		// At 0.8 s the first one-second play has not ended, and by 1.1 s it has started again.
		Assert.DoesNotContain("silah (0, 1, 0) | sound played", o.Komut("wait 0.3"));
		Assert.Contains("silah (0, 1, 0) | sound played", o.Komut("wait 0.3"));
		// The timer still reads 90 before oynat is clicked, and it drops only after play begins.
		Assert.Equal("90", Yazi("zamanlayici"));
		Assert.False(Acik("sonraki_bolum"));
		o.Komut("click oynat");
		o.Komut("wait 1");
		Assert.Equal("89", Yazi("zamanlayici"));
		o.Komut("touch inci1");
		o.Komut("touch cikis");
		Assert.Equal("Kazandınız: Puan: 5", Yazi("sure_bt_txt"));
		// Picking up inci1 gives 5 points, which beats the stored 3, so the record becomes 5.
		// Winning also saves blAc3 as 20 and posts 5 to the level's leaderboard.
		Assert.Equal("Yeni Rekorunuz :5", Yazi("rekor"));
		Assert.Equal(5, Kayitli("highscore1"));
		Assert.Equal(20, Kayitli("blAc3"));
		Assert.Equal(5, PlayGamesPlatform.skorlar[level2.leaderboard_level_02]);
		Assert.Equal(0f, Time.timeScale);
		o.Komut("click sonraki_bolum");
		Assert.Equal("Level_03", Application.loadedLevelName);
		Assert.Equal(3, Kayitli("Level"));
	}

	[Fact]
	public void SonsuzBolumRekoruHemenKaydeder()
	{
		var o = Baslat("Level_s03", ("highscore103", 10));
		Assert.Equal(103, Kayitli("Level"));
		o.Komut("click oynat");
		o.Komut("touch inci1");
		o.Komut("touch inci2");
		// After two pearls no record is shown yet. The third pearl brings the score to 15, above
		// the stored 10, and the record is saved and posted at once without reaching the exit.
		Assert.Equal("", Yazi("rekor"));
		o.Komut("touch inci3");
		Assert.Equal(15, PlayerPrefs.GetInt("highscore103"));
		Assert.Equal(15, PlayGamesPlatform.skorlar[levelSonsuz.leaderboard_level_s03]);
		Assert.Equal("Yeni Rekorunuz :15", Yazi("rekor"));
		o.Komut("click tekrar");
		Assert.Equal("Level_s03", Application.loadedLevelName);
		// Restarting with tekrar reloads the same scene with the score back at "0".
		Assert.Equal("0", Yazi("skor"));
	}

	[Fact]
	public void BolumYazilariDileVeBolumeGore()
	{
		// A DilSecimi of 3 selects the Polish texts. The mission line also carries the level's own
		// limits: 100 seconds and 190 points for Level_05.
		Baslat("Level_05", ("DilSecimi", 3));
		Assert.Equal("- Poziom 5 -", Yazi("seviye"));
		Assert.Equal("Musisz znaleźć wyjście z labiryntu w 100 sekund i zebrać 190 punktów.", Yazi("gorev"));
		Assert.Equal("Wynik : ", Yazi("skor_bt"));

		Baslat("Level_s01", ("DilSecimi", 1));
		Assert.Equal("Kill all zombies or die", Yazi("gorev"));
	}

	[Fact]
	public void InciPuanVerirVeKaybolur()
	{
		var o = Baslat("Level_04");
		o.Komut("click oynat");
		o.Komut("touch inci2");
		// In Level_04, inci2 is worth 30 points. It is still present 0.1 s after the touch and
		// gone by 0.2 s.
		Assert.Equal("30", Yazi("skor"));
		o.Komut("wait 0.1");
		Assert.NotNull(Oynatici.Bul("inci2"));
		o.Komut("wait 0.1");
		Assert.Null(Oynatici.Bul("inci2"));
	}

	[Fact]
	public void ZombilerDogarOlumdenSonraDogmaz()
	{
		var o = Baslat("Level_s01");
		var yonetici = Bilesen<EnemyManager>("EnemyManager");
		// Setting the agent speed to 0 keeps each spawned zombie where it appears, so its position
		// can be matched to a spawn point.
		yonetici.enemy.GetComponent<NavMeshAgent>().speed = 0;
		o.Komut("click oynat");
		o.Komut("wait 4.9");
		// The first zombie appears between 4.9 s and 5.1 s, and the second about 5 s later. After
		// the player dies, 10 more seconds pass with the count still at 2.
		Assert.DoesNotContain(Motor.nesneler, g => g.name == "zombi(Clone)");
		o.Komut("wait 0.2");
		GameObject zombi = Assert.Single(Motor.nesneler, g => g.name == "zombi(Clone)");
		Assert.Contains(yonetici.spawnPoints, t => Vector3.Distance(t.position, zombi.transform.position) < 0.01f);
		o.Komut("wait 5");
		Assert.Equal(2, Motor.nesneler.Count(g => g.name == "zombi(Clone)"));
		Bilesen<PlayerHealth>("Player").TakeDamage(100);
		o.Komut("wait 10");
		Assert.Equal(2, Motor.nesneler.Count(g => g.name == "zombi(Clone)"));
	}

	[Fact]
	public void ZombiYakindakiOyuncuyuKovalar()
	{
		var o = Baslat("Level_01");
		o.Komut("click oynat");
		o.Komut("wait 1");
		var zombi = Oynatici.Bul("zombi");
		Assert.Equal(new Vector3(10, 0, 0), zombi.transform.position);
		Assert.False(zombi.GetComponent<Animator>().degerler["mesafe"]);
		// Moving the player to x = 4 puts them 6 units from the zombie at x = 10. This sets mesafe
		// and starts the chase, and saldir follows about 2 s in.
		o.Komut("move 4 0 0");
		o.Komut("wait 0.5");
		Assert.True(zombi.GetComponent<Animator>().degerler["mesafe"]);
		Assert.False(zombi.GetComponent<Animator>().degerler["saldir"]);
		Assert.True(zombi.transform.position.x < 9);
		o.Komut("wait 1.5");
		Assert.True(zombi.GetComponent<Animator>().degerler["saldir"]);

		o = Baslat("Level_s01");
		o.Komut("click oynat");
		o.Komut("wait 5.1");
		var klon = Oynatici.Bul("zombi(Clone)");
		float uzaklik = Vector3.Distance(klon.transform.position, new Vector3());
		Assert.True(uzaklik > 7);
		o.Komut("wait 1");
		Assert.True(klon.GetComponent<Animator>().degerler["mesafe"]);
		// A clone spawned more than 7 units from the origin must close over 3 units within one
		// second.
		Assert.True(Vector3.Distance(klon.transform.position, new Vector3()) < uzaklik - 3);
	}

	[Fact]
	public void ZombiSaldirisi()
	{
		var o = Baslat("Level_01");
		o.Komut("click oynat");
		o.Komut("touch zombi");
		o.Komut("wait 0.6");
		// Each hit takes 10 health. One hit lands by 0.6 s and a second by 1.1 s, and none land
		// after leave. Eight more hits take the remaining 80 to 0, which fires PlayerDead and
		// removes the weapon.
		Assert.Equal(90, Bilesen<PlayerHealth>("Player").currentHealth);
		o.Komut("wait 0.5");
		Assert.Equal(80, Bilesen<PlayerHealth>("Player").currentHealth);
		o.Komut("leave zombi");
		o.Komut("wait 1");
		Assert.Equal(80, Bilesen<PlayerHealth>("Player").currentHealth);
		Assert.DoesNotContain("PlayerDead", Bilesen<Animator>("zombi").tetikler);
		o.Komut("touch zombi");
		o.Komut("wait 4.5");
		Assert.Equal(0, Bilesen<PlayerHealth>("Player").currentHealth);
		Assert.Contains("PlayerDead", Bilesen<Animator>("zombi").tetikler);
		Assert.Null(Oynatici.Bul("silah"));
	}

	[Fact]
	public void OyunBitti()
	{
		var o = Baslat("Level_01");
		o.Komut("click oynat");
		// The GameOver trigger is absent at the start and set within 0.1 s of fatal damage.
		Assert.Empty(Bilesen<Animator>("GameOverManager").tetikler);
		Bilesen<PlayerHealth>("Player").TakeDamage(100);
		o.Komut("wait 0.1");
		Assert.Contains("GameOver", Bilesen<Animator>("GameOverManager").tetikler);
	}

	[Fact]
	public void Duraklatma()
	{
		var o = Baslat("Level_01");
		// Pause has no effect before oynat. After oynat it toggles the pause screen along with a
		// time scale of 0 or 1.
		o.Komut("click Pause");
		Assert.False(Acik("PauseManager"));
		o.Komut("click oynat");
		o.Komut("click Pause");
		Assert.True(Acik("PauseManager"));
		Assert.Equal(0f, Time.timeScale);
		o.Komut("click Pause");
		Assert.False(Acik("PauseManager"));
		Assert.Equal(1f, Time.timeScale);
		o.Komut("click PauseManager.Geri");
		Assert.Equal("ana1", Application.loadedLevelName);
	}

	[Fact]
	public void Kameralar()
	{
		var o = Baslat("Level_01");
		o.Komut("click oynat");
		o.Komut("move 5 0 0");
		o.Komut("wait 3");
		// After 3 s the camera has followed the player to x = 5. The button for the active camera
		// is hidden, and the other camera's button is shown.
		Assert.True(Oynatici.Bul("kamera").transform.position.x > 4.9f);
		Assert.Null(Oynatici.Bul("cam1gec"));
		o.Komut("click cam2gec");
		Assert.False(Acik("kamera"));
		Assert.True(Acik("kamera2"));
		Assert.Null(Oynatici.Bul("cam2gec"));
		o.Komut("click cam1gec");
		Assert.True(Acik("kamera"));
		Assert.False(Acik("kamera2"));
		Assert.NotNull(Oynatici.Bul("cam2gec"));
	}

	[Fact]
	public void Joystick()
	{
		var o = Baslat("Level_01");
		Assert.Null(Oynatici.Bul("joykontrol"));
		o.Komut("click joyGoster");
		// The joystick control exists only after joyGoster is clicked.
		Assert.NotNull(Oynatici.Bul("joykontrol"));
	}

	[Fact]
	public void DilDenemesi()
	{
		var o = Baslat("dilSecimi_S");
		// Gui commands press immediate-mode buttons by label, and GUI.cizilen holds the labels
		// that were drawn.
		o.Komut("gui English");
		Assert.Equal("clair", Application.loadedLevelName);
		Assert.Contains("\"How are you?\"", GUI.cizilen);
		o.Komut("gui Back");
		Assert.Equal("dilSecimi_S", Application.loadedLevelName);
	}

	[Fact]
	public void GeceVeGunduz()
	{
		var o = Baslat("clair");
		// At 120 s the sky blend is past 0.4, the flashlight is on and the sun is dim. At 560 s
		// the blend is back to 0 or below, the flashlight is off and the sun is at 0.7.
		o.Komut("wait 120");
		Assert.True(RenderSettings.skybox.GetFloat("_Blend") > 0.4f);
		Assert.True(Acik("elfeneri"));
		Assert.True(Bilesen<Light>("gunes").intensity < 0.5f);
		o.Komut("wait 440");
		Assert.True(RenderSettings.skybox.GetFloat("_Blend") <= 0);
		Assert.False(Acik("elfeneri"));
		Assert.Equal(0.7f, Bilesen<Light>("gunes").intensity);
	}

	[Fact]
	public void ZombiYapayZekasi()
	{
		var o = Baslat("clair");
		o.Komut("wait 3");
		var zombi = Oynatici.Bul("zombi");
		Assert.Equal("duragan_zombie_walk", zombi.GetComponent<Animation>().klip);
		// The zombie starts facing −z and walking. It attacks once the player moves to z = 7, and
		// key q plays its death clip.
		Assert.True(zombi.transform.forward.z < 0);
		o.Komut("wait 3");
		Assert.True(zombi.transform.position.z < 9.5f);
		o.Komut("move 0 0 7");
		Assert.Equal("zombie_attack", zombi.GetComponent<Animation>().klip);
		o.Komut("key q");
		Assert.Equal("zombie_death", zombi.GetComponent<Animation>().klip);
	}

	[Fact]
	public void SkorTablosuVeReklam()
	{
		// Started with false as the second argument, neither level shows the leaderboard button.
		Baslat("Level_01", false);
		Assert.Null(Oynatici.Bul("SkorBoardGöster"));
		Baslat("Level_s01", false);
		Assert.Null(Oynatici.Bul("SkorBoardGöster"));

		var o = Baslat("Level_01");
		o.Komut("click oynat");
		o.Komut("touch inci1");
		o.Komut("touch cikis");
		// A win with 5 points posts 5 under the Level_01 leaderboard ID, and that output appears
		// when the button is clicked.
		Assert.Contains("LEADERBOARD_LEVEL_01_ID 5", o.Komut("click SkorBoardGöster"));
		Assert.Contains("an ad was shown", o.Komut("click reklamlar"));
	}
}
