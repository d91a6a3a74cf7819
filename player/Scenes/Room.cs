// The player: scene 1, the pet's room (PouController on POU and everything it finds).
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		private static void Room()
		{
		}
	}
}
