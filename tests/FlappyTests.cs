// The minion game (MinionController) in scene 999999Flappy, its camera (SmoothFollow2D), and its
// score server (the server stand-in in this process).
using System;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class FlappyTests
	{
		private const string Scene = "999999Flappy";
		private static MinionController Minion() { return Play.Script<MinionController>("Minion"); }
		private static string Today() { return DateTime.Now.ToString("dd/MM/yyyy"); }
		private static string[] Times(int n, params string[] commands) { return Enumerable.Repeat(commands, n).SelectMany(c => c).ToArray(); }

		[Fact]
		public void StartLightsKeepsTheDaysBestAndInstallDateNamesHopsAndShowsAnAdLater()
		{
			string data = Play.NewData();
			Session s = Play.Start(Scene, data);
			Assert.True(Play.Script<Light>("Point light").enabled);
			Assert.Matches("^Player_[0-9]+$", PlayerPrefs.GetString("my_name"));
			Assert.Equal((Today(), Today()), (PlayerPrefs.GetString("TimeInstall"), PlayerPrefs.GetString("TimeLastRun")));
			Assert.True(Play.Script<Rigidbody>("Minion").velocity.y > 0);
			Assert.DoesNotContain("ad: interstitial shown", s.Run("wait 9.9"));
			Assert.Contains("ad: interstitial shown", s.Run("wait 20"));

			PlayerPrefs.SetInt("HighScores", 9);
			PlayerPrefs.SetString("TimeInstall", "02/02/2020");
			PlayerPrefs.SetString("my_name", "Bob");
			Play.Start(Scene, data);
			Assert.Equal((9, "02/02/2020", "Bob"), (Minion().HighScores, Minion().TimeInstall, Minion().my_name));
			Assert.Equal(new Color(0.851f, 0.722f, 0.316f), Play.Script<Renderer>("Brzuch1").material.color);
			PlayerPrefs.SetString("color_minion", "violet");
			Play.Start(Scene, data);
			Assert.Equal(new Color(0.828f, 0.628f, 0.96f), Play.Script<Renderer>("Brzuch1").material.color);

			// A new day resets the best; one processor: no light, no sounds, the banner hidden in a round.
			PlayerPrefs.SetString("TimeLastRun", "01/01/2020");
			Engine.ProcessorCount = 1;
			s = new Session(Scene, data);
			Assert.Equal((0, 0), (Minion().HighScores, PlayerPrefs.GetInt("HighScores")));
			Assert.False(Play.Script<Light>("Point light").enabled);
			Assert.Equal(new[] { "ad: banner shown", "ad: banner hidden", "ad: banner shown" }, s.Run("click START", "trigger Score", "collide Plot").Where(l => !l.Contains("interstitial")));
		}

		[Fact]
		public void StartBeginsARoundAtRestTapsJumpFallingShowsTheHintAndObstaclesSpawnByBand()
		{
			Session s = Play.Start(Scene);
			MinionController m = Minion();
			Rigidbody body = Play.Script<Rigidbody>("Minion");
			m.Scores = 4;
			s.Run("wait 3");
			Assert.Contains("sound: music", s.Run("click START"));
			Assert.Equal((0, 1, 4, 3f), (m.Scores, m.can_jump, PlayerPrefs.GetInt("Scores"), m.transform.position.y));
			Assert.False(Play.Script<Renderer>("Termometr").enabled);
			s.Run("wait 0.3");
			Assert.True(m.transform.position.y > -1, "the round opens in free fall at " + m.transform.position.y);
			Assert.Equal((false, 1f), (m.GUI_Click.GetComponent<GUITexture>().enabled, Time.timeScale));

			float v = body.velocity.y;
			Assert.Contains("sound: jump", s.Run("tap"));
			Assert.True(body.velocity.y > v);

			s.Run("wait 2.6");
			Assert.Contains(Assert.Single(Engine.Objects, o => o.tag == "Plot").name, new[] { "Plot1(Clone)", "Plot2(Clone)", "Plot3(Clone)", "Plot4(Clone)" });
			Assert.Contains(Engine.Objects, o => o.name == "Level1(Clone)");
			m.Scores = 41;
			s.Run("wait 3");
			Assert.Contains(Engine.Objects, o => o.name == "Level5(Clone)");

			s.Run("wait 1.5");
			Assert.True(m.transform.position.y < -1);
			Assert.Equal((true, 0.05f), (m.GUI_Click.GetComponent<GUITexture>().enabled, Time.timeScale));
			// The tap in slow motion jumps by the full force, divided by jump_ios.
			m.jump_ios = 2;
			v = body.velocity.y;
			s.Run("tap");
			Assert.Equal((false, 1f), (m.GUI_Click.GetComponent<GUITexture>().enabled, Time.timeScale));
			Assert.Equal(v - 9.81f * Engine.FrameStep * 0.05f + 1000f / 2 * Engine.FrameStep / body.mass, body.velocity.y, 3);
		}

		[Fact]
		public void AScoreTriggerOfAWallAddsOneAndGoesOnlyInARound()
		{
			Session s = Play.Start(Scene);
			GameObject score = GameObject.FindWithTag("Score");
			Assert.Equal("Level1(Clone)", Assert.Single(Engine.Objects, o => o.name.StartsWith("Level")).name);
			Assert.DoesNotContain("sound: checkpoint", s.Run("trigger Score"));
			Assert.Equal((0, score), (Minion().Scores, GameObject.FindWithTag("Score")));
			Assert.Contains("sound: checkpoint", s.Run("click START", "trigger Score"));
			Assert.Equal(1, Minion().Scores);
			Assert.DoesNotContain(score, Engine.Objects);
		}

		[Fact]
		public void HittingAPlotEndsTheRoundOncePaysCountsSavesTheBestAndReturnsToTheMenu()
		{
			Session s = Play.Start(Scene);
			PlayerPrefs.SetInt("money", 10);
			PlayerPrefs.SetInt("play", 1);
			MinionController m = Minion();
			s.Run(Times(7, "trigger Score").Prepend("click START").ToArray());
			Assert.Equal(new[] { "sound: fail", "ad: interstitial requested", "ad: interstitial shown" }, s.Run("collide Plot", "collide Plot"));
			Assert.Equal((17, 2, 1, 7, ""), (PlayerPrefs.GetInt("money"), PlayerPrefs.GetInt("play"), PlayerPrefs.GetInt("podejscie"), PlayerPrefs.GetInt("HighScores"), m.Game));
			Assert.Equal((1.5f, true), (Play.Script<Light>("Light").intensity, Play.Script<Renderer>("Lzy").enabled));
			Assert.Contains("ad: interstitial shown", s.Run("wait 2.5"));
			Assert.Equal(("Menu", 0.5f), (m.Game, Play.Script<Light>("Light").intensity));

			s.Run("click START", "trigger Score", "collide Plot");
			Assert.Equal((2, 7, 18), (PlayerPrefs.GetInt("podejscie"), PlayerPrefs.GetInt("HighScores"), PlayerPrefs.GetInt("money")));
		}

		[Fact]
		public void PlayerNameKeepsAllowedCharactersAndHiddenSettingsTweakAndReload()
		{
			Session s = Play.Start(Scene);
			MinionController m = Minion();
			Assert.Equal(2, s.Run("click PLAYER", "wait 0.1", "type #1 Ab c!d-e_3<3:)xyz", "click MENU").Count(l => l == "ad: banner shown"));
			Assert.Equal(("Abcde_3<3", "Menu"), (PlayerPrefs.GetString("my_name"), m.Game));

			s.Run("wait 0.1", "click PLAYER", "wait 0.1", "click #0", "wait 0.1", "click #6", "wait 0.1", "click #8", "wait 0.1", "click FPS");
			Assert.Equal((1.1f, 0.01f, 0.99f), (m.jump_ios, m.time_x, GameObject.Find("FPS").transform.position.y));
			Assert.Contains("level: 0", s.Run("click 240x320"));
			Assert.Equal((240, 320), (Screen.width, Screen.height));
		}

		[Fact]
		public void ScoresOfflineScrollWithinBoundsAndMenuEscapeAndBackLeave()
		{
			Session s = Play.Start(Scene);
			MinionController m = Minion();
			s.Run("click SCORES", "wait 0.1");
			Transform ranking = GameObject.Find("GUI_Text_Ranking").transform;
			Assert.Equal("No internet\nconnection..\n\n", ranking.GetComponent<GUIText>().text);
			s.Run(Times(14, "click DOWN"));
			Assert.Equal(3.3f, ranking.position.y, 4);
			s.Run(Times(14, "click UP"));
			Assert.Equal(0.8f, ranking.position.y, 4);
			s.Run("click MENU", "wait 0.1");
			Assert.Equal(("Menu", ""), (m.Game, ranking.GetComponent<GUIText>().text));

			s.Run("click START", "wait 0.5", "key Escape");
			Assert.Equal(("Menu", 0), (m.Game, m.can_jump));
			Assert.Contains("level: 0", s.Run("click BACK"));
		}

		[Fact]
		public void ANewBestIsSentAndScoresShowsTheDaysRankingFromTheServer()
		{
			using (Server.GameServer server = new Server.GameServer(0, Server.GameServer.DefaultRoot(), Play.NewData()))
			{
				server.Start();
				Session s = Play.Start(Scene, proxy: "127.0.0.1:" + server.Port);
				string name = Minion().my_name;
				s.Run("click START", "trigger Score", "trigger Score", "collide Plot", "wait 3");
				s.Run("click START", "trigger Score", "collide Plot", "wait 3");
				Server.Submission sent = Assert.Single(server.Submissions);
				Assert.Equal(("2", Today(), name), (sent.Get("procent"), sent.Get("TimeLastRun"), sent.Get("my_name")));
				s.Run("click SCORES", "wait 0.1");
				Assert.Equal(name + " 2", GameObject.Find("GUI_Text_Ranking").GetComponent<GUIText>().text);
			}
		}

		[Fact]
		public void TheCameraMovesTowardTheFallingMinionDampedAndRainCloudsFall()
		{
			Session s = Play.Start(Scene);
			Transform camera = GameObject.Find("Main Camera").transform, minion = GameObject.Find("Minion").transform;
			GameObject cloud = GameObject.Find("Chmura(Clone)");
			s.Run("wait 3");
			Assert.InRange(camera.position.y, minion.position.y + 0.5f, 4.5f);
			Assert.Equal((0f, -10f), (camera.position.x, camera.position.z));

			// Rain clouds come one after another, fall and go below -20.
			Assert.True(cloud.transform.position.y < 12 - 3 * 3 + 0.1f);
			Assert.Contains(Engine.Objects, o => o.name == "Chmura(Clone)" && o != cloud);
			s.Run("wait 8");
			Assert.DoesNotContain(cloud, Engine.Objects);
		}
	}
}
