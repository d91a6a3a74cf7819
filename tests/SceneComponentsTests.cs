// The small scene components of scenes 0, 1 and 2, each tried on its real scene through the player.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SceneComponentsTests
	{
		private static Vector3 At(string name) { return GameObject.Find(name).transform.position; }

		private static int Clones(string name) { return Engine.Objects.Count(o => o.name == name + "(Clone)"); }

		[Fact]
		public void ThePlayerLaunchesThroughTheExpiryCheckThatQuitsToTheStoreFromThe13thAndQuitEndsAtOnce()
		{
			bool expired = DateTime.Now.Day >= 13;
			Engine.WwwProxy = "127.0.0.1:9";
			Environment.SetEnvironmentVariable("PLAYER_DATA", Play.NewData());
			TextReader input = Console.In;
			TextWriter output = Console.Out;
			StringWriter printed = new StringWriter();
			try
			{
				Console.SetIn(new StringReader(""));
				Console.SetOut(printed);
				Program.Main(new[] { "1" });
			}
			finally { Console.SetIn(input); Console.SetOut(output); Environment.SetEnvironmentVariable("PLAYER_DATA", null); }
			string[] lines = printed.ToString().Split(Environment.NewLine);
			Assert.Equal(expired, lines.Contains("url: market://details?id=com.example.app"));
			Assert.Equal(expired, lines.Contains("quit"));
			Assert.Equal(expired ? "First" : "Room", Engine.LoadedScene);

			Session room = Play.Start("1");
			Assert.Equal("quit", room.Run("quit").Last());
			Assert.True(room.Ended);
		}

		[Fact]
		public void FirstSceneGoesToLevelOneAfterTwelveSeconds()
		{
			Session session = Play.StartFirstBehindTheCheck();
			Assert.DoesNotContain("level: 1", session.Run("wait 11.9"));
			Assert.Contains("level: 1", session.Run("wait 0.2"));
			Assert.Equal("Room", Engine.LoadedScene);
		}

		[Fact]
		public void StoredDemoValueDecidesWhichVersionObjectsStay()
		{
			Play.Start("0");
			Assert.NotNull(GameObject.Find("Demo_Banner"));
			Assert.Null(GameObject.Find("Full_Version"));

			string data = Play.NewData();
			Engine.DataPath = data;
			PlayerPrefs.SetInt("demo", 1);
			Play.Start("0", data);
			Assert.Null(GameObject.Find("Demo_Banner"));
			Assert.NotNull(GameObject.Find("Full_Version"));
		}

		[Fact]
		public void OneProcessorDropsTheEffectsSwitchesTheWaterOffAndSkipsBlinksAndCloudSound()
		{
			Play.Start("0", processors: 1);
			Assert.Null(GameObject.Find("Effects_Multicore"));
			Session session = Play.Start("1", processors: 1);
			Assert.False(Play.Script<Water>("Water").enabled);
			List<string> log = session.Run("wait 1.5");
			Assert.Equal(0.4f, GameObject.Find("ColorBlinker-LeftEye").transform.localScale.y);
			Assert.Contains("log: dzwiek", log);
			Assert.DoesNotContain("sound: cloud_rain", log);

			Play.Start("0");
			Assert.NotNull(GameObject.Find("Effects_Multicore"));
			Play.Start("1");
			Assert.True(Play.Script<Water>("Water").enabled);
		}

		[Fact]
		public void SceneTwoLoadsTheFirstScene()
		{
			Session session = Play.Start("2");
			Assert.Contains("level: 0", session.Run(""));
			Assert.Equal("First", Engine.LoadedScene);
		}

		[Fact]
		public void SpawnersPutOneCopyAtTheirPointAfterTheirDelay()
		{
			Session session = Play.Start("1");
			string[] spawners = { "Respawn_Object", "RandomOffsetSpawner", "RangedOffsetSpawner", "TimedSpawner" };
			session.Run("wait 14.9");
			Assert.All(spawners, s => Assert.Equal(0, Clones(s + "Prefab")));

			session.Run("wait 10");
			Assert.All(spawners.Take(3), s => Assert.Equal(1, Clones(s + "Prefab")));
			Assert.Equal(0, Clones("TimedSpawnerPrefab"));
			Assert.Equal(At("Respawn_ObjectPoint"), At("Respawn_ObjectPrefab(Clone)"));
			Vector3 random = At("RandomOffsetSpawnerPrefab(Clone)") - At("RandomOffsetSpawnerPoint");
			Assert.True(random.x == (int)random.x && random.x >= -5 && random.x <= 4 && random.y == 0 && random.z == (int)random.z && random.z >= -5 && random.z <= 4, random.ToString());
			Vector3 ranged = At("RangedOffsetSpawnerPrefab(Clone)") - At("RangedOffsetSpawnerPoint");
			Assert.True(Math.Abs(ranged.x) <= 5 && ranged.y == 0 && Math.Abs(ranged.z) <= 5, ranged.ToString());

			session.Run("wait 35");
			Assert.Equal(1, Clones("TimedSpawnerPrefab"));
			Assert.Equal(At("TimedSpawnerPoint"), At("TimedSpawnerPrefab(Clone)"));
		}

		[Fact]
		public void CameraTargetFollowsThePet()
		{
			Session session = Play.Start("1");
			session.Run("wait 1");
			Vector3 start = At("POU");
			Assert.Equal(start, At("CameraTarget"));
			session.Run("click >>", "wait 0.1");
			Assert.NotEqual(start, At("POU"));
			Assert.Equal(At("POU"), At("CameraTarget"));
		}

		[Fact]
		public void PlacersSizeAndPlaceFromScreenAndTilingFollowsScale()
		{
			Play.Start("1");
			Assert.Equal(new Vector3(0.5f, 0.95f, 0), At("HUD_Title"));
			foreach (var (name, x, width, height) in new[] { ("HUD_Awake", 0.05f, 80, 72), ("HUD_Basic", 0.2f, 80, 72), ("HUD_Detector", 0.35f, 85, 85),
				("HUD_DetectorStart", 0.5f, 85, 85), ("HUD_Start", 0.65f, 80, 72), ("HUD_Update", 0.8f, 80, 72) })
			{
				Assert.Equal(new Vector3(x, 0.05f, 0), At(name));
				Assert.Equal(new Rect(0, 0, width, height).ToString(), Play.Script<GUITexture>(name).pixelInset.ToString());
			}
			Vector2 wall = Play.Script<Renderer>("Wall").material.mainTextureScale, floor = Play.Script<Renderer>("Floor").material.mainTextureScale;
			Assert.Equal((6 * 0.667f, 3 * 0.667f), (wall.x, wall.y));
			Assert.Equal((12 * 0.667f, 9 * 0.667f), (floor.x, floor.y));

			// Portrait and wider than 900: the detectors move up by height*90/20000 percent, the start one down by FHD_move.
			Engine.SetScreen(1080, 1920);
			new Session("1", Play.NewData());
			Assert.Equal(0.05f + 0.08f, At("HUD_Detector").y, 5);
			Assert.Equal(0.05f + 0.08f - 1080 * 0.002f / 64, At("HUD_DetectorStart").y, 5);
			Assert.Equal(200, Play.Script<GUITexture>("HUD_Detector").pixelInset.width);
		}

		[Fact]
		public void EyesBlinkPartsShareOneColourAndTheCreatureWalksToThePetAndIsLiftedBack()
		{
			Session session = Play.Start("1");
			Vector3 creatureStart = At("Creature");
			string[] blinkers = { "EyeBlinker", "ColorBlinker", "Creature" };
			Dictionary<string, HashSet<float>> heights = blinkers.ToDictionary(b => b, b => new HashSet<float>());
			for (int frame = 0; frame < 90; frame++)
			{
				session.Run("wait 0.03");
				foreach (string b in blinkers) heights[b].Add(GameObject.Find(b + "-LeftEye").transform.localScale.y);
			}
			Assert.Superset(new HashSet<float> { 0.1324217f, 0.35f }, heights["EyeBlinker"]);
			Assert.Superset(new HashSet<float> { 0.2f, 0.4f }, heights["ColorBlinker"]);
			Assert.Superset(new HashSet<float> { 0.2f, 0.4f }, heights["Creature"]);

			foreach (string owner in new[] { "ColorBlinker", "Creature" })
			{
				Color[] colours = Enumerable.Range(1, 4).Select(i => Play.Script<Renderer>(owner + "-Shit" + i).material.color).ToArray();
				Assert.All(colours, c => Assert.Equal(colours[0], c));
				Assert.NotEqual(new Color(colours[0].r, colours[0].g, colours[0].b, 1), Color.white);
				Assert.Equal(0, colours[0].a);
			}

			Vector3 pou = At("POU"), creature = At("Creature");
			Assert.True(new Vector3(pou.x - creature.x, 0, pou.z - creature.z).magnitude < new Vector3(pou.x - creatureStart.x, 0, pou.z - creatureStart.z).magnitude - 1);
			Assert.True(creature.y >= -5, "free fall would be at -44 after 3 s, the creature is at " + creature.y);
		}

		[Fact]
		public void FallingObjectsFallAndGoBelowMinus20AndTheCloudRainsOnceBelow2()
		{
			Session session = Play.Start("1");
			List<string> log = session.Run("wait 0.5");
			Assert.InRange(At("FallingObject").x, -3, 3);
			Assert.True(At("FallingObject").y < 10 && At("FallingCloud").y > 2);
			Assert.False(Play.Script<ParticleEmitter>("FallingCloud-Effect1").emit);
			Assert.DoesNotContain("sound: cloud_rain", log);

			log.AddRange(session.Run("wait 1"));
			Assert.True(At("FallingCloud").y < 2);
			Assert.True(Play.Script<ParticleEmitter>("FallingCloud-Effect1").emit && Play.Script<ParticleEmitter>("FallingCloud-Effect2").emit);
			log.AddRange(session.Run("wait 10"));
			Assert.Single(log, "sound: cloud_rain");
			Assert.Null(GameObject.Find("FallingObject"));
			Assert.Null(GameObject.Find("FallingCloud"));
		}

		[Fact]
		public void BasketballHitPushesTheBallUpAndScoresFive()
		{
			Session session = Play.Start("1");
			session.Run("hit Basketball");
			float up = Play.Script<Rigidbody>("Ball").velocity.y;
			Assert.True(up > 0);
			Assert.Equal(5, Play.Script<Gola>("POU").money);
			Assert.Equal("gh5", Play.Script<GUIText>("GUI_Money").text);

			session.Run("hit need_level_1");
			Assert.True(Play.Script<Rigidbody>("Ball").velocity.y <= up);
			Assert.Equal(5, Play.Script<Gola>("POU").money);
		}

		[Fact]
		public void DoorOpensAndClosesAgainOnlyWithThePetNear()
		{
			Session session = Play.Start("1");
			session.Run("wait 5");
			Assert.Equal(4 - 4.65f, At("Door").x, 2);
			session.Run("wait 6.5");
			Assert.Equal(4, At("Door").x, 2);

			string data = Play.NewData();
			Engine.DataPath = data;
			PlayerPrefs.SetFloat("Pou_x", -14);
			PlayerPrefs.SetFloat("Pou_z", 6);
			session = Play.Start("1", data);
			session.Run("wait 5");
			Assert.Equal(4, At("Door").x, 2);
			session.Run("click >>", "wait 5");
			Assert.Equal(4 - 4.65f, At("Door").x, 2);
		}
	}
}
