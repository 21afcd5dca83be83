/*
 * Seeds a fresh PlayerPrefs file, sets the fake Play Games sign-in flag, clears its scores and
 * starts a scene, then reads named objects' text, components or enabled flag. Parallel runs are
 * off because these settings are static and shared.
 */
using System;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the player as a fresh process would, on a PlayerPrefs file of the test's own.
static class Oyun
{
	internal static Oynatici Baslat(string sahne, params (string anahtar, int deger)[] kayitli)
	{
		// Signed in by default.
		return Baslat(sahne, true, kayitli);
	}

	internal static Oynatici Baslat(string sahne, bool girisAcik, params (string anahtar, int deger)[] kayitli)
	{
		// A new GUID per call keeps each test's saved keys apart.
		PlayerPrefs.dosya = Path.Combine(Path.GetTempPath(), "zombi-test-" + Guid.NewGuid() + ".txt");
		PlayerPrefs.Yenile();
		foreach (var (anahtar, deger) in kayitli) PlayerPrefs.SetInt(anahtar, deger);
		// Seeded keys reach the file before the scene starts.
		PlayerPrefs.Save();
		PlayGamesPlatform.girisAcik = girisAcik;
		PlayGamesPlatform.skorlar.Clear();
		return new Oynatici(sahne);
	}

	internal static string Yazi(string ad) { return Oynatici.Bul(ad).GetComponent<Text>().text; }
	internal static T Bilesen<T>(string ad) { return Oynatici.Bul(ad).GetComponent<T>(); }
	internal static bool Acik(string ad) { return Oynatici.Bul(ad).GetComponent<Behaviour>().enabled; }

	// PlayerPrefs as its file holds them.
	internal static int Kayitli(string anahtar)
	{
		PlayerPrefs.Yenile();
		return PlayerPrefs.GetInt(anahtar);
	}
}
