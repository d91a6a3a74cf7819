// The player: the game's scenes, built in code with the objects, names, tags, components and
// field values the scripts look up (as Unity's inspector would hold them). Art is a blank
// placeholder: a second of silence named after the asset, a plain texture, material, font or style.
using System.Linq;
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		/// <summary>The name of the object that the hit, trigger and collide commands move, per scene.</summary>
		private static readonly string[] playerObjects = { "POU", "Minion", "Pou" };

		public static void Register()
		{
			Engine.RegisterScene(0, "First", First);
			Engine.RegisterScene(1, "Room", Room);
			Engine.RegisterScene(2, "Refresh", Refresh);
			Engine.RegisterScene(3, "999999Flappy", Flappy);
			Engine.RegisterScene(4, "pet2", Pet2);
			Engine.RegisterScene(5, "city", City);
		}

		public static GameObject PlayerObject()
		{
			return playerObjects.Select(GameObject.Find).FirstOrDefault(o => o != null);
		}

		// Placeholders for art and a few building helpers.
		internal static AudioClip Clip(string name) { return new AudioClip(name, 1f); }
		internal static Texture Tex(string name) { return new Texture(name); }
		internal static Font Font(string name) { return new Font(name); }
		internal static GUIStyle Style() { return new GUIStyle { font = new Font("style") }; }

		internal static GameObject Make(string name, float x = 0, float y = 0, float z = 0, string tag = "Untagged")
		{
			GameObject o = new GameObject(name) { tag = tag };
			o.transform.position = new Vector3(x, y, z);
			return o;
		}

		internal static T With<T>(this GameObject o) where T : Component { return o.GetComponent<T>() ?? o.AddComponent<T>(); }
	}
}
