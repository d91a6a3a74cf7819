// The player: scene 1, the pet's room: the small scene components beside the pet (door, minion
// creature, blinkers, spawners, falling objects, followers, tiling, HUD placers, water, stats).
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		private static void RoomExtras()
		{
		}
	}
}
