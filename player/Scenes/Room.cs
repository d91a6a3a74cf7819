// The player: scene 1, the pet's room: POU with PouController and every object it finds or uses.
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		private static void Room()
		{
			RoomPet();
			RoomExtras();
		}

		private static void RoomPet()
		{
			GameObject pou = Make("POU", 2, 0, 3, "pou");
			pou.With<AudioSource>().clip = Clip("pou_sound");
			GameObject ball = Make("Ball", 2, 0.5f, 5, "Basketball");
			ball.With<Rigidbody>().useGravity = false;
			ball.With<AudioSource>();
		}
	}
}
