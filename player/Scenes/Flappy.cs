// The player: scene 999999Flappy, the minion game (MinionController).
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		private static void Flappy()
		{
			GameObject minion = Make("Minion", 0, 3, 0);
			minion.With<Rigidbody>().mass = 5;
			minion.With<AudioSource>().clip = Clip("music");
			minion.With<GoogleMobileAdsDemoScript>();
			Make("Brzuch1", 0, 3, 0).With<Renderer>();
			MinionController m = minion.With<MinionController>();
			m.Game = "Menu";
			m.jump_sound = Clip("jump");
			m.fail_sound = Clip("fail");
			m.checkpoint_sound = Clip("checkpoint");
			m.music_sound = Clip("music");
			m.BUTTON_STYLE = Style();
			m.BUTTON_V_STYLE = Style();
			for (int i = 1; i <= 5; i++)
			{
				// Each wall holds a trigger tagged Score in its gap: the minion scores on it and removes it.
				Transform wall = Engine.Prefab("Level" + i).transform;
				GameObject score = Engine.Prefab("Score");
				score.tag = "Score";
				score.With<Collider>();
				score.transform.position = new Vector3(0, 3, 0);
				score.transform.parent = wall;
				typeof(MinionController).GetField("Level" + i).SetValue(m, wall);
			}
			for (int i = 1; i <= 23; i++)
			{
				GameObject plot = Engine.Prefab("Plot" + i);
				plot.tag = "Plot";
				typeof(MinionController).GetField("Plot" + i).SetValue(m, plot.transform);
			}
			m.PlaceSpawn = Make("PlaceSpawn", 12, 0, 0).transform;
			m.PlaceSpawnMur = Make("PlaceSpawnMur", 12, 0, 2).transform;
			m.ChmurkaPlaceSpawn = Make("ChmurkaPlaceSpawn", 0, 12, 4).transform;
			GameObject cloud = Engine.Prefab("Chmura");
			FallingCloud falling = cloud.With<FallingCloud>();
			falling.x_min = -6;
			falling.x_max = 6;
			falling.chmurka = true;
			falling.Effect1 = Engine.Prefab("Effect1");
			falling.Effect1.With<ParticleEmitter>();
			falling.Effect2 = Engine.Prefab("Effect2");
			falling.Effect2.With<ParticleEmitter>();
			cloud.With<AudioSource>().clip = Clip("thunder");
			m.ChmuraToSpawn = cloud.transform;

			GameObject click = Make("GUI_Click", 0.5f, 0.5f);
			click.With<GUITexture>().enabled = false;
			m.GUI_Click = click;
			Make("GUI_Text_Ranking", 0.5f, 0.8f).With<GUIText>();
			Make("GUI_Przezroczyste").With<GUITexture>();
			Make("FPS", 0.01f, 1.5f).With<GUIText>();
			Make("Point light", 0, 6, -3).With<Light>().enabled = false;
			Make("Light", 0, 10, -5).With<Light>().intensity = 0.5f;
			Make("Termometr", 0.5f, 3.5f, -0.5f).With<Renderer>();
			Make("Lzy", 0, 3.2f, -0.5f).With<Renderer>();

			GameObject camera = Make("Main Camera", 0, 5, -10, "MainCamera");
			camera.With<Camera>();
			camera.With<SmoothFollow2D>().target = minion.transform;
		}
	}
}
