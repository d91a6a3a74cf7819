// The player: scene 1, the pet's room: the small scene components beside the pet (door, minion
// creature, blinkers, spawners, falling objects, followers, tiling, HUD placers, water, stats).
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		private static void RoomExtras()
		{
			GameObject pou = GameObject.Find("POU");
			pou.With<BasketballBouncer>();
			pou.With<Gola>();

			// Beside the pet's starting spot (2, 0, 3), within the 3 units Door.Main sets.
			Make("Door", 4, 0, 4).With<Door>();

			// The creature falls (gravity) and walks toward POU; from z -7 and below it always walks.
			GameObject creature = Make("Creature", 0, 0, -10);
			creature.With<Rigidbody>();
			Creature creatureScript = creature.With<Creature>();
			creatureScript.LeftEye = Eye("Creature-LeftEye", 0.4f);
			creatureScript.RightEye = Eye("Creature-RightEye", 0.4f);
			creatureScript.Shit1 = Part("Creature-Shit1"); creatureScript.Shit2 = Part("Creature-Shit2");
			creatureScript.Shit3 = Part("Creature-Shit3"); creatureScript.Shit4 = Part("Creature-Shit4");

			RandomColorEyeBlinker colorBlinker = Make("ColorBlinker", -3, -2, 5).With<RandomColorEyeBlinker>();
			colorBlinker.LeftEye = Eye("ColorBlinker-LeftEye", 0.4f);
			colorBlinker.RightEye = Eye("ColorBlinker-RightEye", 0.4f);
			colorBlinker.Shit1 = Part("ColorBlinker-Shit1"); colorBlinker.Shit2 = Part("ColorBlinker-Shit2");
			colorBlinker.Shit3 = Part("ColorBlinker-Shit3"); colorBlinker.Shit4 = Part("ColorBlinker-Shit4");

			EyeBlinker eyeBlinker = Make("EyeBlinker", 6, 0, 6).With<EyeBlinker>();
			eyeBlinker.LeftEye = Eye("EyeBlinker-LeftEye", 0.35f);
			eyeBlinker.RightEye = Eye("EyeBlinker-RightEye", 0.35f);

			// Spawners: delays time_respawn-5..+4 s (Respawn_Object, the offset ones), time_respawn..+29 s (TimedSpawner).
			Respawn_Object respawn = Make("Respawn_Object").With<Respawn_Object>();
			respawn.objectToSpawn = Engine.Prefab("Respawn_ObjectPrefab").transform;
			respawn.PlaceSpawn = Make("Respawn_ObjectPoint", -8, 2, 6).transform;
			respawn.time_respawn = 20;
			TimedSpawner timed = Make("TimedSpawner").With<TimedSpawner>();
			timed.objectToSpawn = Engine.Prefab("TimedSpawnerPrefab").transform;
			timed.PlaceSpawn = Make("TimedSpawnerPoint", 8, 2, 6).transform;
			timed.time_respawn = 30;
			RandomOffsetSpawner randomOffset = Make("RandomOffsetSpawner").With<RandomOffsetSpawner>();
			randomOffset.objectToSpawn = Engine.Prefab("RandomOffsetSpawnerPrefab").transform;
			randomOffset.PlaceSpawn = Make("RandomOffsetSpawnerPoint", 20, 0, 8).transform;
			randomOffset.time_respawn = 20;
			RangedOffsetSpawner rangedOffset = Make("RangedOffsetSpawner").With<RangedOffsetSpawner>();
			rangedOffset.objectToSpawn = Engine.Prefab("RangedOffsetSpawnerPrefab").transform;
			rangedOffset.PlaceSpawn = Make("RangedOffsetSpawnerPoint", 40, 0, 8).transform;
			rangedOffset.time_respawn = 20;

			FallingObject falling = Make("FallingObject", 0, 10, 8).With<FallingObject>();
			falling.x_min = -3;
			falling.x_max = 3;
			GameObject cloud = Make("FallingCloud", 0, 5, 8);
			cloud.With<AudioSource>().clip = Clip("cloud_rain");
			FallingCloud fallingCloud = cloud.With<FallingCloud>();
			fallingCloud.x_min = -5;
			fallingCloud.x_max = 5;
			fallingCloud.chmurka = true;
			fallingCloud.Effect1 = Make("FallingCloud-Effect1", 0, 5, 8);
			fallingCloud.Effect1.With<ParticleEmitter>();
			fallingCloud.Effect2 = Make("FallingCloud-Effect2", 0, 5, 8);
			fallingCloud.Effect2.With<ParticleEmitter>();

			Make("CameraTarget", 0, 5, -10).With<FollowTransform>().targetTransform = pou.transform;

			GameObject wall = Make("Wall", 2, 2, 10);
			wall.transform.localScale = new Vector3(6, 3, 0.2f);
			wall.With<Renderer>();
			wall.With<TextureTilingXY>();
			GameObject floor = Make("Floor", 2, -3, 4);
			floor.transform.localScale = new Vector3(12, 0.2f, 9);
			floor.With<Renderer>();
			floor.With<TextureTilingXZ>();

			TransformStartPlacer title = Make("HUD_Title").With<TransformStartPlacer>();
			title.x_position = 50; title.y_position = 95;
			GuiTextureAwakePlacer awake = HudTexture("HUD_Awake").With<GuiTextureAwakePlacer>();
			awake.x_position = 5; awake.y_position = 5; awake.x_scale = 10; awake.y_scale = 15;
			GuiTextureBasicPlacer basic = HudTexture("HUD_Basic").With<GuiTextureBasicPlacer>();
			basic.x_position = 20; basic.y_position = 5; basic.x_scale = 10; basic.y_scale = 15;
			GuiTextureDetectorPlacer detector = HudTexture("HUD_Detector").With<GuiTextureDetectorPlacer>();
			detector.x_position = 35; detector.y_position = 5; detector.x_scale = 10; detector.y_scale = 10;
			GuiTextureDetectorStartPlacer detectorStart = HudTexture("HUD_DetectorStart").With<GuiTextureDetectorStartPlacer>();
			detectorStart.x_position = 50; detectorStart.y_position = 5; detectorStart.x_scale = 10; detectorStart.y_scale = 10;
			GuiTextureStartPlacer start = HudTexture("HUD_Start").With<GuiTextureStartPlacer>();
			start.x_position = 65; start.y_position = 5; start.x_scale = 10; start.y_scale = 15;
			GuiTextureUpdatePlacer update = HudTexture("HUD_Update").With<GuiTextureUpdatePlacer>();
			update.x_position = 80; update.y_position = 5; update.x_scale = 10; update.y_scale = 15;

			GameObject water = Make("Water", 2, -2.5f, 12);
			water.With<Water>();
			water.With<On_1Core_delete_water>();

			Make("Stats").With<STATSX>().GameName = "pou";

			GameObject Eye(string name, float height)
			{
				GameObject eye = Make(name);
				eye.transform.localScale = new Vector3(0.35f, height, 0.35f);
				return eye;
			}

			Transform Part(string name)
			{
				GameObject part = Make(name);
				part.With<Renderer>();
				return part.transform;
			}

			GameObject HudTexture(string name)
			{
				GameObject hud = Make(name);
				hud.With<GUITexture>();
				return hud;
			}
		}
	}
}
