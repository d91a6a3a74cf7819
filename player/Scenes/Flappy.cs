// The player: scene 999999Flappy, the minion game (MinionController).
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		private static void Flappy()
		{
		}
	}
}
