// Scene 1's PouController with the server stand-in started in the test process: the internet
// check, the magic box, the profile sent and brought back, and the scores list.
using System;
using System.IO;
using System.Linq;
using Player;
using Server;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class PetRoomServerTests
	{
		private static GameServer Serve(string root = null, string data = null)
		{
			GameServer server = new GameServer(0, root ?? GameServer.DefaultRoot(), data ?? Play.NewData());
			server.Start();
			Engine.WwwCa = server.CaFile;
			return server;
		}

		private static Session Room(GameServer server, string data = null) { return Play.Start("1", data, 1, "127.0.0.1:" + server.Port); }
		private static PouController Pet { get { return Play.Script<PouController>("POU"); } }
		private static string Saved { get { return GameObject.Find("poul_save").GetComponent<GUIText>().text; } }

		[Fact]
		public void InternetIsFoundOnlyWhenTheServerAnswers()
		{
			using (GameServer server = Serve()) Room(server).Run("wait 0.1");
			Assert.Equal(1, Pet.internet);
			using (GameServer empty = Serve(Play.NewData())) Room(empty).Run("wait 0.1");
			Assert.Equal(0, Pet.internet);
			Play.Start("1").Run("wait 0.1");
			Assert.Equal(0, Pet.internet);
		}

		[Fact]
		public void MagicBoxGivesOnePrizeOnceADay()
		{
			using GameServer server = Serve();
			string data = Play.NewData();
			Session s = Room(server, data);
			s.Run("wait 0.1", "hit magic_box");
			PouController pet = Pet;
			int prize = pet.money - 100 + pet.fridge_pizza + pet.fridge_egg + pet.fridge_sandwich + pet.fridge_burger + pet.fridge_chocolate;
			Assert.Equal("+" + prize, pet.message.Split(' ')[0]);
			Assert.Null(GameObject.Find("magic_box"));
			Assert.Equal(DateTime.Now.Day, PlayerPrefs.GetInt("wczoraj_magic_box"));
			s.Run("hit magic_box");
			Assert.Equal("ONLY ONCE A DAY", pet.message);
			Room(server, data).Run("wait 0.1", "hit magic_box");
			Assert.Equal("ONLY ONCE A DAY", Pet.message);
		}

		[Fact]
		public void ProfileIsSentAndANewInstallGetsItBackWhenItsCoinsAreAbove50()
		{
			using GameServer server = Serve();
			string first = Play.NewData(), second = Play.NewData();
			Play.Start("1", first).Run("hit money", "click BRAK IMIENIA", "type #5 Rex", "click BRAK IMIENIA");
			Room(server, first).Run("wait 1");
			Submission sent = server.Submissions.Last(x => x.Path == "/pou3d/pou_addscore2.php");
			Assert.Equal(new[] { "Rex", "107", "1", "2", SystemInfo.deviceUniqueIdentifier, "English" },
				new[] { "pou_name", "coins", "find_coin", "game_run", "Android_ID", "LANGUAGE" }.Select(sent.Get));
			Assert.Equal(("", true), (sent.Get("pou_password"), sent.Secure));
			Assert.DoesNotContain("pou_password", sent.Query);
			// A minion game on the new install keeps a row with its own TimeInstall: the profile comes from the pet's rows.
			Play.Start("999999Flappy", second, 1, "127.0.0.1:" + server.Port).Run("click START", "trigger Score", "collide Plot", "wait 3");
			Room(server, second).Run("wait 1");
			Assert.Equal("Rex", Pet.pou_name);
			Assert.Equal(107, Pet.money);
			Assert.Equal("107", GameObject.Find("GUI_Money").GetComponent<GUIText>().text);
			Assert.Equal(sent.Get("TimeInstall"), PlayerPrefs.GetString("TimeInstall"));
			Room(server, second).Run("wait 1", "hit money");
			Assert.Equal(new[] { 114, 2, 3 }, new[] { Pet.money, Pet.find_coin, Pet.game_run });
			Room(server, second).Run("wait 1");
			Assert.Equal(new[] { 114, 2, 4 }, new[] { Pet.money, Pet.find_coin, Pet.game_run });

			string held = Play.NewData();
			File.WriteAllText(Path.Combine(held, "submissions.txt"), "scores.example/pou3d/pou_addscore2.php?pou_name=Low&coins=50&Android_ID=" + SystemInfo.deviceUniqueIdentifier + "\n");
			using (GameServer poor = Serve(null, held)) Room(poor).Run("wait 1");
			Assert.Equal("BRAK IMIENIA", Pet.pou_name);
			Assert.Equal(100, Pet.money);
		}

		[Fact]
		public void ScoresShowLoadingThenTheServersListOrAnError()
		{
			using GameServer server = Serve();
			Session s = Room(server);
			s.Run("wait 1", "click BRAK IMIENIA", "click SCORES");
			Assert.Equal("Loading Save", Saved);
			s.Run("wait 0.1");
			Assert.Equal("BRAK IMIENIA 100 0", Saved);
			Assert.Equal(Saved, Pet.serwer);
			Assert.Equal(0.15f, GameObject.Find("poul_save").transform.position.y);

			s = Room(server);
			s.Run("wait 1", "click BRAK IMIENIA");
			server.Stop();
			s.Run("click SCORES", "wait 0.1");
			Assert.StartsWith("INTERNET ERROR", Saved);
		}
	}
}
