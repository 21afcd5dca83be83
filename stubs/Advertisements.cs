// Stand-in for Unity Ads (UnityEngine.Advertisements), an ad service that can't be had here: once
// initialised an ad is ready, and showing one only says so.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		internal static string oyunKimligi;

		public static void Initialize(string appId, bool testMode) { oyunKimligi = appId; }
		public static bool isReady() { return oyunKimligi != null; }
		public static void Show() { Motor.Yaz("Unity Ads: an ad was shown (" + oyunKimligi + ")"); }
	}
}
