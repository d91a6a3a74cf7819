// The player: scene city (Reklama_SyvirenCity with the ad plug-in).
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		private static void City()
		{
			GameObject ads = Make("Reklama");
			ads.With<GoogleMobileAdsDemoScript>();
			ads.With<Reklama_SyvirenCity>();
		}
	}
}
