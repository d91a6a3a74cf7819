// The player: scene 0, the game's first scene (splash, expiry check, stats, remote ads), and
// scene 2, which sends the game back to it.
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		public static void First()
		{
			GameObject main = Make("Main");
			main.With<GoogleMobileAdsDemoScript>();
			main.With<LoadFirstLevel>();
			main.With<DATE_END>();
			main.With<STATS>().game = "pou";
			Reklama_Zdalna ads = main.With<Reklama_Zdalna>();
			ads.server_link = "ads-config.example";
			ads.game_name = "pou";
			Make("Demo_Banner").With<demo_version_delete>();
			Make("Full_Version").With<full_version_only>();
			Make("Effects_Multicore").With<On_1Core_delete>();
		}

		private static void Refresh()
		{
			Make("Refresh").With<RefreshLevel>();
		}
	}
}
