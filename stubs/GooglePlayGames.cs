// Stand-in for the Google Play Games plugin, a sign-in and leaderboard service that can't be had
// here: a local player signs in, and each leaderboard keeps the highest score reported to it.
// The plugin's own types that its files in src/ name, and no job calls, are declared empty below.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		internal static bool girisAcik = true;   // only a test turns sign-in off
		internal static readonly SortedDictionary<string, long> skorlar = new SortedDictionary<string, long>();

		public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

		public static PlayGamesPlatform Activate()
		{
			Social.Active = Instance;
			return Instance;
		}

		public ILocalUser localUser { get { return this; } }

		public void Authenticate(Action<bool> callback)
		{
			Motor.Yaz("Play Games: sign-in " + (girisAcik ? "succeeded" : "failed"));
			callback(girisAcik);
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			if (!skorlar.TryGetValue(board, out long eski) || score > eski) skorlar[board] = score;
			Motor.Yaz("Play Games: score " + score + " reported to " + board);
			callback(true);
		}

		public void ShowLeaderboardUI()
		{
			Motor.Yaz("Play Games leaderboards: " + string.Join(", ", skorlar.Select(p => p.Key + " " + p.Value)));
		}
	}
}

namespace GooglePlayGames.BasicApi { public enum ResponseStatus { } }
namespace GooglePlayGames.BasicApi.Events { public interface IEvent { } }
namespace GooglePlayGames.BasicApi.Multiplayer { public class Invitation { } }
namespace GooglePlayGames.Native.PInvoke { public class PlatformConfiguration { } }
namespace GooglePlayGames.OurUtils { }
namespace GoogleMobileAds.Api
{
	public class AdSize { }
	public class AdRequest { }
}
