using System;
using System.Collections.Generic;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The second pet (PouPetController) in scene pet2.</summary>
	public class Pet2Tests
	{
		private static PouPetController Pet { get { return Play.Script<PouPetController>("Pou"); } }

		/// <summary>Touches count only in the 0.1 s windows when sometimes01 is on (the pool's wash also needs sometimes1).</summary>
		private static List<string> Hit(Session s, string tag, bool wash = false)
		{
			for (int i = 0; i < 100 && !(Pet.sometimes01 && (!wash || Pet.sometimes1)); i++) s.Run("wait 0.03");
			return s.Run("hit " + tag);
		}

		private static bool Lit(int k) { return GameObject.Find("Point Light" + k).GetComponent<Light>().enabled; }

		[Fact]
		public void TouchesPayFeedOpenMenusSleepWashAndKick()
		{
			Session s = Play.Start("pet2");
			PouPetController pet = Pet;
			Assert.Contains("sound: gold", Hit(s, "money"));
			Assert.Equal(new[] { 107, 5, 1 }, new[] { pet.money, pet.play, pet.find_coin });
			Assert.Null(GameObject.Find("Coin"));
			Hit(s, "Food");
			Assert.Equal(1, pet.food);
			Assert.Null(GameObject.Find("Food"));
			Hit(s, "Food2");
			Assert.Equal(new[] { 21, 67 }, new[] { pet.food, pet.money });
			Hit(s, "Play");
			Assert.Equal(6, pet.play);
			foreach (string tag in new[] { "Piano", "Percussion", "health", "fridge", "shit", "hifi" })
			{
				Hit(s, tag);
				Assert.Equal(tag, pet.menu);
			}
			foreach (string tag in new[] { "egg", "burger", "sandwich", "pizza", "chocolate", "hospital" })
			{
				Hit(s, tag);
				Assert.Equal("shop_" + tag, pet.menu);
			}
			Hit(s, "bed");
			Assert.Equal(new object[] { "bed", true, 1, 1 }, new object[] { pet.menu, pet.sleep_now, pet.energy, pet.puniam });
			Assert.True(GameObject.Find("Zzz").GetComponent<Renderer>().enabled);
			Assert.False(Lit(1) || Lit(2) || Lit(3) || Lit(4));
			Hit(s, "lezak");
			Assert.Equal(7, pet.play);
			Assert.Equal(0.01f, pet.Oko1.transform.localScale.y);
			Hit(s, "basen", wash: true);
			Assert.Equal("basen", pet.menu);
			Assert.Same(pet.Pou_clear_skin, GameObject.Find("Glowa").GetComponent<Renderer>().material.mainTexture);
			Assert.Equal(Vector3.zero, GameObject.Find("Ball").GetComponent<Rigidbody>().velocity);
			s.Run("click >>", "wait 0.3");
			Assert.Contains("sound: basket_sound", Hit(s, "Untagged"));
			Assert.True(GameObject.Find("Ball").GetComponent<Rigidbody>().velocity.x > 0);
		}

		[Fact]
		public void ShopsFridgeAndHealthTakeThePriceFeedHealOrRefuse()
		{
			Session s = Play.Start("pet2");
			PouPetController pet = Pet;
			Hit(s, "sandwich");
			s.Run("click \\n14$", "wait 1.1");
			Assert.Equal(new[] { 86, 1 }, new[] { pet.money, pet.fridge_sandwich });
			Hit(s, "hospital");
			Assert.Contains("sound: cash_register", s.Run("click \\n19$", "wait 1.1"));
			Assert.Equal(new[] { 67, 1 }, new[] { pet.money, pet.health10 });
			pet.money = 10;
			Assert.Contains("sound: poor_en", s.Run("click \\n30$", "wait 1.1"));
			Hit(s, "burger");
			// SayPoor: "im", and "poor" 1 s later, once the 0.5 s "im" has ended.
			Assert.Equal(new[] { "sound: im_en", "sound: poor_en" }, s.Run("click \\n18$", "wait 1.6").Where(l => l.StartsWith("sound:")));
			Assert.Equal(new[] { 10, 0 }, new[] { pet.money, pet.fridge_burger });
			Hit(s, "egg");
			Assert.Contains("sound: cash_register", s.Run("click \\n7$", "wait 1.1"));
			Assert.Equal(new[] { 3, 1 }, new[] { pet.money, pet.fridge_egg });
			Hit(s, "health");
			Assert.Contains("sound: health_en", s.Run("click 1x\\n+10%", "wait 1.1"));
			Assert.Equal(new[] { 10, 0 }, new[] { pet.health, pet.health10 });
			Assert.Contains("sound: poor_en", s.Run("click 0x\\n+25%", "wait 1.1"));
			pet.health = 100;
			Assert.Contains("sound: no_en", s.Run("wait 0.1"));
			Assert.Contains("no such button: 0x\\n+50%", s.Run("click 0x\\n+50%"));
			Hit(s, "fridge");
			Assert.Contains("sound: amamam_en", s.Run("wait 1.1", "click 1x\\nSANDWICH\\n+10%", "wait 1.1"));
			Assert.Equal(new[] { 10, 0 }, new[] { pet.food, pet.fridge_sandwich });
			Assert.Contains("sound: amamam_en", s.Run("click 1x\\nEGG\\n+7%", "wait 1.1"));
			Assert.Equal(new[] { 17, 0 }, new[] { pet.food, pet.fridge_egg });
			Assert.Contains("sound: poor_en", s.Run("click 0x\\nEGG\\n+7%", "wait 1.1"));
			pet.food = 130;
			Assert.Contains("sound: no_en", s.Run("wait 0.1"));
			Assert.DoesNotContain(Engine.Controls, c => c.Text.Contains("EGG"));
		}

		[Fact]
		public void PianoAndPercussionKeysPlayTheirClipAndRaisePlay()
		{
			Session s = Play.Start("pet2");
			Hit(s, "Piano");
			Assert.Equal(16, Engine.Controls.Count);
			Assert.Contains("sound: do_snd", s.Run("click #4"));
			Assert.Equal(1, Pet.play);
			Assert.Contains("sound: si_snd", s.Run("wait 1.1", "click #10"));
			Assert.Contains("sound: mi_snd", s.Run("wait 1.1", "click #12"));
			Hit(s, "Percussion");
			Assert.Contains("sound: p6_snd", s.Run("wait 1.1", "click #9"));
			Assert.Equal(4, Pet.play);
		}

		[Fact]
		public void HiFiCyclesTheTracksOnHiFi2()
		{
			Session s = Play.Start("pet2");
			Hit(s, "hifi");
			AudioSource hifi = GameObject.Find("HiFi2").GetComponent<AudioSource>();
			List<string> played = s.Run("click |>", "click |>", "click |>", "click |>", "click |>", "click |>");
			Assert.Equal(new[] { "electro", "rap", "vocal", "rock", "drumbas", "electro" }.Select(t => "sound: music_" + t), played.Where(l => l.StartsWith("sound: music")));
			Assert.True(hifi.isPlaying);
			Assert.Equal(1, Pet.play);
			s.Run("click ||");
			Assert.False(hifi.isPlaying);
		}

		[Fact]
		public void MiniGameMenuSavesAndLoadsTheLevelsOpensTheStoreAndCloses()
		{
			Session s = Play.Start("pet2");
			s.Run("click MINI-GAME");
			Assert.Contains("ad: banner hidden", s.Run("click SWING"));
			Assert.Equal(28f, PlayerPrefs.GetFloat("Pou_x"));
			Assert.NotEqual("", PlayerPrefs.GetString("TimeStop"));
			Assert.Contains("log: level 99999Swing is not in this build", s.Run("wait 1"));
			Assert.Contains("log: level 9999Smasher is not in this build", s.Run("click SMASHER", "wait 1"));
			Assert.Contains("url: market://details?id=com.example.potaty3d", s.Run("click POTATY 3D"));
			s.Run("click BACK");
			Assert.False(Pet.menu_minigame);
			Assert.Contains("level: 999999Flappy", s.Run("click MINI-GAME", "click FLAPPY", "wait 1"));
			Assert.Equal("999999Flappy", Engine.LoadedScene);
		}

		[Fact]
		public void NamePanelTakesTheNameColoursAndSavesForTheMinionGame()
		{
			Session s = Play.Start("pet2");
			s.Run("click #3", "type #5 ABCDEFGHIJKLMNOP", "click #7");
			Renderer minion = GameObject.Find("Brzuch1").GetComponent<Renderer>();
			Assert.Equal(new Color(0.851f, 0.722f, 0.316f), minion.material.color);
			Assert.Equal("yiellow", PlayerPrefs.GetString("color_minion"));
			s.Run("click #8");
			Assert.Equal(new Color(0.828f, 0.628f, 0.96f), minion.material.color);
			Assert.Equal("violet", PlayerPrefs.GetString("color_minion"));
			s.Run("click X");
			Assert.False(Pet.menu_name);
			Assert.Equal("ABCDEFGHIJKL", PlayerPrefs.GetString("my_name"));
			Assert.Equal("ABCDEFGHIJKL", PlayerPrefs.GetString("pou_name"));
			s.Run("click ABCDEFGHIJKL", "type #5 A", "click X");
			Assert.StartsWith("Player_", Pet.pou_name);
			Assert.Equal(Pet.pou_name, PlayerPrefs.GetString("my_name"));
		}

		[Fact]
		public void ArrowsMoveThePetAndCameraBetweenThePlaces()
		{
			Session s = Play.Start("pet2");
			s.Run("click >>");
			Assert.Equal(GameObject.Find("place2").transform.position, Pet.Pou.position);
			Assert.Equal(new Vector3(43, 8, -8), Pet.camera1.transform.position);
			s.Run("click <<", "click <<");
			Assert.Equal(10, Pet.jump_place);
			Assert.Equal(GameObject.Find("place10").transform.position, Pet.Pou.position);
			Assert.Equal(new Vector3(163, 8, -8), Pet.camera1.transform.position);
		}

		[Fact]
		public void FartLeavesACopyThatClearingRemovesAndPaysWhileTheBannerHides()
		{
			Session s = Play.Start("pet2");
			PouPetController pet = Pet;
			List<string> log = s.Run("wait 0.1");
			Assert.Contains("ad: banner shown", log);
			Assert.DoesNotContain("vibrate", log);
			for (int i = 0; i < 125 && GameObject.Find("Shit-Body(Clone)") == null; i++) log.AddRange(s.Run("wait 1"));
			Assert.NotNull(GameObject.Find("Shit-Body(Clone)"));
			log.AddRange(s.Run("wait 2"));
			Assert.Contains("vibrate", log);
			Assert.Contains("sound: fart_en", log);
			Assert.Same(pet.Pou_shit_skin, GameObject.Find("Nos").GetComponent<Renderer>().material.mainTexture);
			Assert.Equal(new[] { 1, 1 }, new[] { pet.shitted, PlayerPrefs.GetInt("shitted") });
			Assert.Contains("ad: banner hidden", Hit(s, "shit").Concat(s.Run("wait 0.2")));
			int food = pet.food, money = pet.money;
			s.Run("click #4");
			Assert.Equal(new[] { 1, food + 2, money + 10, 0 }, new[] { pet.shit, pet.food, pet.money, pet.shitted });
			Assert.Contains("ad: banner shown", s.Run("wait 0.2"));
			Assert.Null(GameObject.Find("Shit-Body(Clone)"));
		}

		[Fact]
		public void IntersitialShowsAnAdAfterTheDelayAndItsXCloses()
		{
			Session s = Play.Start("pet2");
			PouPetController pet = Pet;
			pet.StartCoroutine(pet.Intersitial(1, 2));
			Assert.Contains("ad: interstitial requested", s.Run("wait 2"));
			s.Run("wait 4.5");
			Assert.Equal(1, pet.reklama);
			Assert.Equal("X", Engine.Controls[0].Text);
			s.Run("click X");
			Assert.Equal(0, pet.reklama);
			Assert.Contains("ad: interstitial shown", s.Run("wait 1"));
		}

		[Fact]
		public void EscapeSavesStopTimeSleepAndPositionAndQuits()
		{
			Session s = Play.Start("pet2");
			Hit(s, "bed");
			s.Run("key Escape");
			Assert.True(s.Ended);
			Assert.Equal(1, PlayerPrefs.GetInt("puniam"));
			Assert.True(DateTime.Parse(PlayerPrefs.GetString("TimeLastLongSleep")) > DateTime.Now.AddMinutes(-1));
			Assert.True(DateTime.Parse(PlayerPrefs.GetString("TimeStop")) > DateTime.Now.AddMinutes(-1));
			Assert.Equal(new[] { 28f, 0f, 0f }, new[] { PlayerPrefs.GetFloat("Pou_x"), PlayerPrefs.GetFloat("Pou_y"), PlayerPrefs.GetFloat("Pou_z") });
		}

		[Fact]
		public void SpeechPlaysTheClipsOfEachLanguageAndMovesTheTongue()
		{
			Session s = Play.Start("pet2");
			Hit(s, "health");
			Transform tongue = GameObject.Find("Jezyk").transform;
			Pet.LANGUAGE = "German";
			foreach (string language in new[] { "English:en", "Polish:pl", "Portuguese:pt" })
			{
				Pet.LANGUAGE_speak = language.Split(':')[0];
				// The speech language alone picks the clips, whatever the display language (LANGUAGE).
				Assert.Equal(new[] { "sound: poor_" + language.Split(':')[1] }, s.Run("click 0x\\n+10%").Where(l => l.StartsWith("sound: poor")));
				Assert.Equal(0.06f, tongue.localScale.y);
				s.Run("wait 0.1");
				Assert.Equal(0.02f, tongue.localScale.y);
				s.Run("wait 1.1");
			}
		}

		[Fact]
		public void LeavingTheBedLightsTheRoomAndSetsTheSkyByTheHour()
		{
			Session s = Play.Start("pet2");
			PouPetController pet = Pet;
			Hit(s, "bed");
			Assert.False(Lit(1));
			Hit(s, "Untagged");
			Assert.True(Lit(1) && Lit(2) && Lit(3) && Lit(4));
			int hour = DateTime.Now.Hour;
			Material sky = hour >= 22 || hour <= 5 ? pet.Noc1_skybox : hour <= 9 ? pet.Poranek_skybox : hour <= 13 ? pet.Dzien1_skybox : hour <= 17 ? pet.Dzien2_skybox : pet.Wieczor_skybox;
			Assert.Contains("Skybox " + sky.name, s.Run("show"));
		}

		[Fact]
		public void MenuBarsBlinkingTearsAndThermometerFollowTheNeeds()
		{
			Session s = Play.Start("pet2");
			PouPetController pet = Pet;
			s.Run("wait 1");
			Assert.True(pet.Termometr.GetComponent<Renderer>().enabled && pet.Lzy.GetComponent<Renderer>().enabled);
			HashSet<float> eyes = new HashSet<float>(), bars = new HashSet<float>();
			for (int i = 0; i < 60; i++) { s.Run("wait 0.1"); eyes.Add(pet.Oko1.transform.localScale.y); bars.Add(pet.GUI_Food.pixelInset.height); }
			Assert.Equal(15f, pet.Oko1.transform.eulerAngles.z);
			Assert.Subset(eyes, new HashSet<float> { 0.01f, 0.03f });
			Assert.Equal(new HashSet<float> { 33f, 0f }, bars);
			pet.energy = pet.health = pet.food = 50;
			eyes.Clear();
			for (int i = 0; i < 100; i++) { s.Run("wait 0.1"); eyes.Add(pet.Oko1.transform.localScale.y); }
			Assert.Superset(new HashSet<float> { 0.01f, 0.09f }, eyes);
			Assert.Equal(0f, pet.Oko1.transform.eulerAngles.z);
			Assert.False(pet.Termometr.GetComponent<Renderer>().enabled || pet.Lzy.GetComponent<Renderer>().enabled);
			Assert.Equal(29f, pet.GUI_Food.pixelInset.height);
		}

		[Fact]
		public void StartReadsBackTheSavedStateCountsTheRunAndSetsFontsAndTheMinionColour()
		{
			string data = Play.NewData();
			Session s = Play.Start("pet2", data);
			Hit(s, "money");
			s.Run("click >>", "key Escape");
			PlayerPrefs.SetString("color_minion", "violet");
			s = Play.Start("pet2", data);
			Assert.Equal(new object[] { 107, 43f, 2, 2 }, new object[] { Pet.money, Pet.Pou.position.x, Pet.game_run, PlayerPrefs.GetInt("game_run") });
			Assert.Equal(new[] { 40, 40 }, new[] { Pet.Butt_Black.fontSize, GameObject.Find("GUI_Day").GetComponent<GUIText>().fontSize });
			Assert.Equal("107", GameObject.Find("GUI_Money").GetComponent<GUIText>().text);
			Assert.Equal(new Color(0.828f, 0.628f, 0.96f), GameObject.Find("Brzuch1").GetComponent<Renderer>().material.color);
		}

		[Fact]
		public void StartSendsTheProfileAndStoresWhatStatsxReads()
		{
			string data = Play.NewData();
			Assert.Contains(Play.Start("pet2", data).Run("wait 0.1"), l => l.StartsWith("log: There was an error posting the high score"));
			PlayerPrefs.SetString("pou_name", "Bob");
			using (Server.GameServer server = new Server.GameServer(0, Server.GameServer.DefaultRoot(), Play.NewData()))
			{
				server.Start();
				Engine.WwwCa = server.CaFile;
				Session s = Play.Start("pet2", data, proxy: "127.0.0.1:" + server.Port);
				Assert.DoesNotContain(s.Run("wait 0.1"), l => l.Contains("error"));
				Server.Submission sent = server.Submissions.Single();
				Assert.Equal("scores.example/api/addscore.php", sent.Host + sent.Path);
				Assert.Equal(("", true), (sent.Get("pou_password"), sent.Secure));
				Assert.DoesNotContain("pou_password", sent.Query);
				Assert.Equal(new[] { "Bob", "100", "2" }, new[] { sent.Get("pou_name"), sent.Get("coins"), sent.Get("game_run") });
				Assert.Equal(new object[] { "Bob", 100, 2 }, new object[] { PlayerPrefs.GetString("PlayerName"), PlayerPrefs.GetInt("Scores"), PlayerPrefs.GetInt("GameRun") });
			}
		}
	}
}
