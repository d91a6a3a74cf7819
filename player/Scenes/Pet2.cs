// The player: scene pet2, the second version of the pet (PouPetController).
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		private static void Pet2()
		{
		}
	}
}
