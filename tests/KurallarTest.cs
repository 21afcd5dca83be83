/*
 * Checks the rules behind the player-facing features: time limits, minimum scores, record keys,
 * the last level, the default language and what stops a zombie's agent.
 */
using UnityEngine;
using Xunit;
using static Oyun;

// The rules and branches that the jobs rest on.
public class KurallarTest
{
	[Fact]
	public void SureBitinceKaybedilir()
	{
		var o = Baslat("Level_01", ("DilSecimi", 1));
		o.Komut("click oynat");
		o.Komut("wait 59");
		Assert.False(Acik("gameovercanvas"));
		// Level_01 has 60 seconds. It is not over at 59 s, and by 60.5 s the timer shows 0, the
		// loss text is shown and time is stopped.
		o.Komut("wait 1.5");
		Assert.Equal("Time's Up !! - You Lost-", Yazi("sure_bt_txt"));
		Assert.Equal("0", Yazi("zamanlayici"));
		Assert.True(Acik("gameovercanvas"));
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void AzPuanlaCikisKazandirmaz()
	{
		var o = Baslat("Level_04");
		o.Komut("click oynat");
		o.Komut("touch inci1");
		o.Komut("touch cikis");
		// Level_04 needs 150 points, so exiting with one pearl neither wins nor unlocks level 5.
		// The message clears between 2.9 s and 3.1 s.
		Assert.Equal("En az 150 puan toplamalısınız.", Yazi("SkorMsj"));
		Assert.False(Acik("sonraki_bolum"));
		Assert.Equal(0, Kayitli("blAc5"));
		o.Komut("wait 2.9");
		Assert.NotEmpty(Yazi("SkorMsj"));
		o.Komut("wait 0.2");
		Assert.Empty(Yazi("SkorMsj"));
	}

	[Fact]
	public void RekorYalnizcaDahaYuksekSkorla()
	{
		// Level_01 stores its record under "highscore" with no number. Five points only ties the
		// stored 5, so no new record is shown.
		var o = Baslat("Level_01", ("highscore", 5));
		o.Komut("click oynat");
		o.Komut("touch inci1");
		o.Komut("touch cikis");
		Assert.Equal("", Yazi("rekor"));
		Assert.Equal(5, Kayitli("highscore"));

		o = Baslat("Level_03");
		o.Komut("click oynat");
		o.Komut("touch inci1");
		o.Komut("touch inci2");
		o.Komut("touch cikis");
		// Level_03 saves under highscore2, one less than its level number.
		Assert.Equal(10, Kayitli("highscore2"));
		Assert.Equal(0, Kayitli("highscore3"));
	}

	[Fact]
	public void SonGorevVeTekrar()
	{
		var o = Baslat("Level_10");
		o.Komut("click oynat");
		for (int i = 1; i <= 5; i++) o.Komut("touch inci" + i);
		o.Komut("touch cikis");
		Assert.Equal("Kazandınız: Puan: 450", Yazi("sure_bt_txt"));
		// Winning the last level, Level_10, unlocks nothing, and sonraki_bolum returns to ana1.
		Assert.Equal(0, Kayitli("blAc11"));
		o.Komut("click sonraki_bolum");
		Assert.Equal("ana1", Application.loadedLevelName);

		o = Baslat("Level_06");
		o.Komut("click oynat");
		o.Komut("wait 1");
		o.Komut("click tekrar");
		Assert.Equal("Level_06", Application.loadedLevelName);
		Assert.Equal("240", Yazi("zamanlayici"));
	}

	[Fact]
	public void DilYoksaTurkceIlerlemeYenidenBaslamadaKalir()
	{
		var o = Baslat("Level_02");
		o.Komut("click oynat");
		o.Komut("touch inci1");
		o.Komut("touch cikis");
		// Creating Oynatici directly loads ana1 while keeping the saves from the run just played.
		// Without a saved DilSecimi, the texts are Turkish.
		o = new Oynatici("ana1");
		Assert.Equal("Görevler", Yazi("gorev_bt"));
		Assert.True(Acik("g3"));
		Assert.Equal("5", Yazi("g2_sk"));
	}

	[Fact]
	public void OluZombiVeyaOluOyuncuAjaniDurdurur()
	{
		var o = Baslat("Level_01");
		o.Komut("click oynat");
		o.Komut("move 5 0 0");
		Bilesen<EnemyHealth>("zombi").currentHealth = 0;
		o.Komut("wait 0.1");
		// The zombie's agent is switched off both when its own health reaches 0 and when the
		// player dies.
		Assert.False(Bilesen<NavMeshAgent>("zombi").enabled);

		o = Baslat("Level_01");
		o.Komut("click oynat");
		o.Komut("move 5 0 0");
		o.Komut("wait 0.1");
		Assert.True(Bilesen<NavMeshAgent>("zombi").enabled);
		Bilesen<PlayerHealth>("Player").TakeDamage(100);
		o.Komut("wait 0.1");
		Assert.False(Bilesen<NavMeshAgent>("zombi").enabled);
	}
}
