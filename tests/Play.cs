// Test helpers: a player session on a new data folder, and the server stand-in on a free port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Player;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	public static class Play
	{
		/// <summary>A new, empty data folder (PlayerPrefs, cache).</summary>
		public static string NewData()
		{
			string path = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>Starts a scene offline (WWW goes to a closed port on this machine) on a data folder.</summary>
		public static Session Start(string scene, string data = null, int seed = 1, string proxy = null, int processors = 2)
		{
			Engine.WwwProxy = proxy ?? "127.0.0.1:9";
			Engine.Seed(seed);
			Engine.SetScreen(800, 480);
			Engine.ProcessorCount = processors;
			return new Session(scene, data ?? NewData());
		}

		/// <summary>Scene 0 with DATE_END taken out before it wakes (here, not in the player or the scene), so its other jobs run behind the expiry check on any day.</summary>
		public static Session StartFirstBehindTheCheck(string data = null, string proxy = null)
		{
			Engine.RegisterScene(-1, "First behind the check", () =>
			{
				Scenes.First();
				UnityEngine.Object.DestroyImmediate(GameObject.Find("Main").GetComponent<DATE_END>());
			});
			return Start("First behind the check", data, proxy: proxy);
		}

		/// <summary>Runs commands, one a line, and gives everything they printed.</summary>
		public static List<string> Run(this Session session, params string[] commands)
		{
			return commands.SelectMany(session.Do).ToList();
		}

		public static T Script<T>(string objectName) where T : Component
		{
			return GameObject.Find(objectName).GetComponent<T>();
		}
	}
}
