// Scene 1, the pet's room: each job of PouController tried through the player's commands.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class PetRoomTests
	{
		private static Session Room(string data = null) { return Play.Start("1", data); }
		private static PouController Pet { get { return Play.Script<PouController>("POU"); } }
		private static bool Has(string text) { return Engine.Controls.Any(c => c.Text == text); }
		private static bool Shows(string name) { return GameObject.Find(name).GetComponent<Renderer>().enabled; }
		private static string Text(string name) { return GameObject.Find(name).GetComponent<GUIText>().text; }
		private static Vector3 At(string name) { return GameObject.Find(name).transform.position; }

		/// <summary>The secret menu's POINTS panel: a button pressed that many times.</summary>
		private static void Points(Session s, string button, int times)
		{
			s.Run("hit secret", "click POINTS");
			for (int i = 0; i < times; i++) s.Run("click " + button);
		}

		[Fact]
		public void StartUpBringsBackTheSavedGameCountsRunsAndShowsTheNamePanel()
		{
			CultureInfo culture = CultureInfo.CurrentCulture, ui = CultureInfo.CurrentUICulture;
			try
			{
				CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");
				string data = Play.NewData();
				Session s = Room(data);
				s.Run("hit money", "click >>", "click BRAK IMIENIA", "type #5 Rexanderthegreatpet", "type #7 " + new string('e', 35), "type #9 " + new string('p', 20));
				Assert.Equal(new[] { "Rexanderthegrea", new string('e', 30), new string('p', 15) }, new[] { Pet.pou_name, Pet.pou_email, Pet.pou_password });
				s.Run("click Rexanderthegrea", "hit bed");
				Assert.Equal("Rexanderthegrea", PlayerPrefs.GetString("pou_name"));
				Assert.Contains("level: 2", s.Run("key Escape", "wait 1"));
				Assert.Equal(new Vector3(5, -2, 4), new Vector3(PlayerPrefs.GetFloat("Pou_x"), PlayerPrefs.GetFloat("Pou_y"), PlayerPrefs.GetFloat("Pou_z")));
				Assert.True(PlayerPrefs.HasKey("TimeStop") && PlayerPrefs.HasKey("TimeLastLongSleep"));
				Assert.Equal(1, PlayerPrefs.GetInt("puniam"));

				CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("pl-PL");
				s = Room(data);
				PouController pet = Pet;
				Assert.Equal(new[] { 107, 5, 1, 2, 1 }, new[] { pet.money, pet.play, pet.find_coin, pet.game_run, pet.puniam });
				Assert.Equal("Rexanderthegrea", pet.pou_name);
				Assert.Equal(new Vector3(5, -2, 4), At("POU"));
				Assert.Equal(SystemInfo.deviceUniqueIdentifier, pet.Android_ID);
				Assert.Equal("Polish", pet.LANGUAGE);
				Assert.True(pet.TimeStop >= pet.TimeInstall && pet.durationSleepApp.TotalMinutes < 1);
				Assert.Equal(new[] { "107", "5", "00" }, new[] { Text("GUI_Money"), Text("GUI_Play"), Text("GUI_Day") });
				s.Run("click Rexanderthegrea");
				string stats = Engine.Controls.Single(c => c.Text.StartsWith("STATYSTYKI")).Text;
				Assert.Contains("WIEK: 000d, 00h 00m\nURUCHOMIEN: 2\n", stats);
				Assert.Contains("NIEOBECNOSC:\n00d, 00h 00min", stats);
				Assert.Contains("ZLOTE MONETY: 1", stats);

				// The minion game keeps its install date as dd/MM/yyyy under the same key.
				data = Play.NewData();
				Play.Start("999999Flappy", data).Run("click START", "trigger Score", "collide Plot");
				Room(data);
				Assert.Equal(new[] { 1, 1 }, new[] { Pet.money, Pet.game_run });
				Assert.Equal(DateTime.Today, Pet.TimeInstall);
			}
			finally { CultureInfo.CurrentCulture = culture; CultureInfo.CurrentUICulture = ui; }
		}

		[Fact]
		public void PickupsGiveTheirAmountsAndGoAndTheMagicBoxNeedsInternet()
		{
			Session s = Room();
			var log = s.Run("hit money", "hit dynia", "hit perla", "hit kapusta", "hit krecik", "hit Food", "hit Food2", "hit Play", "wait 0.1");
			PouController pet = Pet;
			Assert.Equal(new[] { 121, 21, 31, 1, 1, 1 }, new[] { pet.money, pet.food, pet.play, pet.health, pet.find_coin, pet.krecik_found });
			Assert.All(new[] { "money", "dynia", "perla", "kapusta", "krecik", "Food", "Play" }, name => Assert.Null(GameObject.Find(name)));
			Assert.NotNull(GameObject.Find("Food2"));
			Assert.Equal(new[] { "sound: gold" }, log.Where(l => l.StartsWith("sound")).Distinct());
			Assert.Equal(121, PlayerPrefs.GetInt("money"));
			Assert.Equal("121", Text("GUI_Money"));
			s.Run("hit magic_box");
			Assert.Equal("INTERNET NEEDED", pet.message);
			Assert.True(Has("INTERNET NEEDED") && GameObject.Find("magic_box") != null);
		}

		[Fact]
		public void LevelRisesOnceADayWithEveryStatAbove90AndOpensTheWalls()
		{
			string data = Play.NewData();
			Session s = Room(data);
			s.Run("hit need_level_1");
			Assert.Equal("I NEED LEVEL 1", Pet.message);
			foreach (string stat in new[] { "FOOD+", "HEALTH+", "PLAY+", "ENERGY+" }) Points(s, stat, 10);
			s.Run("wait 0.1");
			Assert.Equal(1, Pet.level);
			Assert.Equal("+1 LEVEL", Pet.message);
			Assert.Contains("sound: bell", Engine.Log);
			Assert.Null(GameObject.Find("need_level_1"));
			Assert.NotNull(GameObject.Find("need_level_2"));
			Assert.Equal(DateTime.Now.Day, PlayerPrefs.GetInt("wczoraj"));
			s.Run("wait 61");
			Assert.Equal(1, Pet.time_carre_pou);
			Assert.Equal(1, Pet.level);
			Room(data).Run("wait 0.1", "hit need_level_2");
			Assert.Equal(1, Pet.level);
			Assert.Equal("I NEED LEVEL 2", Pet.message);
			Assert.Null(GameObject.Find("need_level_1"));
		}

		[Fact]
		public void ShopFridgeAndMedicinesTakeThePriceFeedHealOrRefuse()
		{
			Session s = Room();
			var log = s.Run("hit egg", "click BUY\\n7$", "hit health10", "click BUY\\n19$", "hit health25", "click BUY\\n30$", "hit health50", "click BUY\\n50$", "wait 3");
			PouController pet = Pet;
			Assert.Equal(new[] { 44, 1, 1, 1, 0 }, new[] { pet.money, pet.fridge_egg, pet.health10, pet.health25, pet.health50 });
			Assert.Contains("sound: cash_register", log);
			Assert.Equal("poor", Pet.sound.name);
			s.Run("hit Food2", "hit Food2", "hit sandwich", "click BUY\\n14$");
			Assert.Equal(new[] { 4, 20, 0 }, new[] { pet.money, pet.food, pet.fridge_sandwich });
			s.Run("hit fridge", "click 1x\\nEGG\\n+7%", "click 0x\\nPIZZA\\n+25%", "hit health", "click 1x\\n+10%", "click 1x\\n+25%", "click 0x\\n+50%", "wait 1");
			Assert.Equal(new[] { 27, 0, 35, 0, 0 }, new[] { pet.food, pet.fridge_egg, pet.health, pet.health10, pet.health25 });
			Assert.Equal("poor", Pet.sound.name);
			Points(s, "FOOD+", 11);
			Points(s, "HEALTH+", 7);
			Assert.Equal(new[] { 130, 100 }, new[] { pet.food, pet.health });
			s.Run("wait 2", "hit fridge", "wait 0.1");
			Assert.False(Has("0x\nEGG\n+7%"));
			Assert.Equal("no", Pet.sound.name);
			s.Run("wait 2", "hit health");
			Assert.False(Has("0x\n+10%"));
		}

		[Fact]
		public void HatsAndGlassesShowBuyWearOneAtATimeAndTheWardrobeTogglesThem()
		{
			string data = Play.NewData();
			Session s = Room(data);
			s.Run("hit szafa", "click WARDROBE\\nEMPTY", "wait 0.1");
			Assert.Equal(new Vector3(55, -2, 14), At("POU"));
			s.Run("hit czapka2", "click BUY\\n930$", "wait 3");
			Assert.True(Shows("Czapka2-1") && Shows("Czapka2-3"));
			Assert.Equal(new[] { 100, 0 }, new[] { Pet.money, Pet.I_buy_czapka2 });
			Assert.Equal("poor", Pet.sound.name);
			PlayerPrefs.SetInt("money", 4930);

			s = Room(data);
			s.Run("hit czapka2", "click BUY\\n930$", "hit czapka", "click BUY\\n930$", "wait 0.1");
			Assert.True(Shows("Czapka1-1") && !Shows("Czapka2-1"));
			s = Room(data);
			s.Run("wait 0.1");
			Assert.True(Shows("Czapka1-1") && !Shows("Czapka2-1"));
			s.Run("hit czapka3", "click BUY\\n930$", "hit okular", "click BUY\\n620$", "hit okulary", "click BUY\\n580$", "hit szafa", "wait 0.1");
			PouController pet = Pet;
			Assert.Equal(940, pet.money);
			Assert.Equal(new[] { 1, 0, 1, 1, 0, 1 }, new[] { pet.I_buy_czapka2, pet.I_have_czapka2, pet.I_have_czapka3, pet.I_buy_okular, pet.I_have_okular, pet.I_have_okulary });
			Assert.False(Shows("Czapka2-1") || Shows("Okular"));
			Assert.True(Shows("Czapka3-1") && Shows("Okular1"));
			s.Run("click CYLINDER\\n3", "hit szafa", "wait 0.1");
			Assert.Equal(0, pet.I_have_czapka3);
			Assert.False(Shows("Czapka3-1"));
			Assert.True(Has("CYLINDER\n2") && Has("MONOCLE") && Has("GLASSES") && !Has("WARDROBE\nEMPTY"));

			Room(data).Run("wait 0.1");
			Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { Pet.I_buy_czapka3, Pet.I_buy_okulary, Pet.I_have_okulary, Pet.I_have_czapka3 });
			Assert.True(Shows("Okular1") && !Shows("Czapka3-1"));
		}

		[Fact]
		public void BedDeckChairAndPoolRestAndPlayOrSayNoWhenFull()
		{
			Session s = Room();
			var log = s.Run("hit basen", "wait 0.1");
			Assert.True(Shows("SoapBubbles"));
			Assert.Contains("vibrate", log);
			s.Run("hit bed");
			Assert.True(Shows("Zzz") && !Shows("SoapBubbles"));
			Assert.Equal(new[] { 1, 1, 1 }, new[] { Pet.play, Pet.energy, Pet.puniam });
			s.Run("wait 6", "hit lezak");
			Assert.Equal(new[] { 2, 2, 0 }, new[] { Pet.play, Pet.energy, Pet.puniam });
			Assert.Equal(0.088487f, GameObject.Find("Oko_L").transform.localScale.y);
			Points(s, "ENERGY+", 10);
			s.Run("hit bed", "wait 0.1");
			Assert.Equal(100, Pet.energy);
			Assert.Equal("no", Pet.sound.name);
		}

		[Fact]
		public void LightsSwitchTheTvPlaysFourFramesAndTheHiFiNeedsEnergy()
		{
			Session s = Room();
			s.Run("hit wlacznik", "click OFF");
			Assert.All(Enumerable.Range(1, 15), i => Assert.False(GameObject.Find("Pointlight" + i).GetComponent<Light>().enabled));
			s.Run("click ON");
			Assert.All(Enumerable.Range(1, 15), i => Assert.True(GameObject.Find("Pointlight" + i).GetComponent<Light>().enabled));
			s.Run("hit tv", "wait 2.5");
			Assert.Equal("tv3", GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture.name);
			s.Run("wait 1");
			Assert.Equal("tv4", GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture.name);
			Assert.Equal(0, Pet.play);
			s.Run("wait 0.6");
			Assert.Equal(1, Pet.play);
			s.Run("hit hifi", "wait 0.1");
			Assert.False(Has("RAP"));
			Assert.Equal("no", Pet.sound.name);
			Points(s, "ENERGY+", 3);
			Assert.Contains("sound: music_rap", s.Run("hit hifi", "click RAP"));
			Assert.True(GameObject.Find("HiFi2").GetComponent<AudioSource>().isPlaying);
			s.Run("click STOP");
			Assert.False(GameObject.Find("HiFi2").GetComponent<AudioSource>().isPlaying);
		}

		[Fact]
		public void SchoolQuizPaysRightAnswersAndATaughtWordIsSavedAndSpoken()
		{
			string data = Play.NewData();
			Session s = Room(data);
			s.Run("hit matma");
			foreach (bool right in new[] { true, false })
			{
				string[] q = Engine.Controls.First(c => c.Text.EndsWith(" = ")).Text.Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				int a = int.Parse(q[0]), b = int.Parse(q[2]);
				s.Run("click " + (right ? a + b : a + b + a), "wait 0.03");
			}
			Assert.Equal(new[] { 1, 1, 110 }, new[] { Pet.good_answer, Pet.bad_answer, Pet.money });
			Assert.Equal("CLASS I", GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text);
			Assert.DoesNotContain("sound: im", s.Run("hit say", "wait 2"));

			// Teaching hides the top bar, also while the LEARN WORD button shows.
			s.Run("hit school", "wait 0.1");
			Assert.Equal(new[] { "LEARN\nWORD" }, Engine.Controls.Select(c => c.Text));
			Assert.Contains("sound: Microphone", s.Run("click LEARN\\nWORD", "click I'M", "wait 5"));
			byte[] wav = File.ReadAllBytes(Path.Combine(Application.temporaryCachePath, "im.wav"));
			Assert.Equal(44 + 2 * 44100 * 4, wav.Length);
			Assert.Equal("RIFF WAVE fmt  data", string.Join(" ", new[] { 0, 8, 12, 36 }.Select(i => System.Text.Encoding.ASCII.GetString(wav, i, 4))));
			Assert.Equal(new[] { wav.Length - 8, 44100, wav.Length - 44 }, new[] { BitConverter.ToInt32(wav, 4), BitConverter.ToInt32(wav, 24), BitConverter.ToInt32(wav, 40) });
			Assert.Equal(2, BitConverter.ToInt16(wav, 22));

			s = Room(data);
			var log = s.Run("wait 0.1", "hit say", "wait 3");
			Assert.True(Pet.can_speak);
			Assert.Equal(" ", Text("GUI_Message"));
			Assert.InRange(Pet.speak_random, 1, 4);
			Assert.Contains("sound: im", log);
			Assert.DoesNotContain("sound: hungry", log);
		}

		[Fact]
		public void BallIsKickedWithinReachScoresAGoalAndComesBackFromOutside()
		{
			Session s = Room();
			s.Run("click >>", "click >>", "click >>", "click >>", "click >>", "wait 0.1", "hit Basketball", "wait 0.1");
			Assert.Equal(new Vector3(-14, -2, 6), At("POU"));
			Assert.Equal("no", Pet.sound.name);
			Points(s, "ENERGY+", 3);
			Assert.Contains("sound: basket_sound", s.Run("hit Basketball"));
			Assert.Equal(3, Pet.play);
			s.Run("wait 12");
			Assert.Equal(new[] { 1, 107 }, new[] { Pet.goal_scores, Pet.money });
			Assert.Equal("1", GameObject.Find("Goal_scores").GetComponent<TextMesh>().text);
			Assert.True(At("Ball").z > 0.98f);
			GameObject.Find("Ball").transform.position = new Vector3(-5, -2, 5);
			Assert.Contains("sound: gwizdek_sound", s.Run("wait 0.1"));
			Assert.InRange(At("Ball").x, -15.8f, -14.7f);
		}

		[Fact]
		public void FartsDropAShitEveryWhileAndClearingItPays()
		{
			Session s = Room();
			Points(s, "FOOD+", 2);
			for (int i = 0; i < 26 && Pet.food == 20; i++) s.Run("wait 5");
			Assert.Equal(17, Pet.food);
			Assert.Equal(17, PlayerPrefs.GetInt("food"));
			Assert.Single(Engine.Objects, o => o.name == "Shit2(Clone)" && o.tag == "shit");
			Assert.Equal("ofuck", Pet.sound.name);
			s.Run("hit shit", "click CLEAR");
			Assert.Equal(new[] { 1, 19, 110 }, new[] { Pet.shit, Pet.food, Pet.money });
			s.Run("wait 0.1");
			Assert.DoesNotContain(Engine.Objects, o => o.name == "Shit2(Clone)");
		}

		[Fact]
		public void FallingBelowMinusTenBringsThePetBackDead()
		{
			Session s = Room();
			Points(s, "HEALTH+", 5);
			GameObject.Find("POU").transform.position = new Vector3(0, -11, 0);
			var log = s.Run("wait 0.2");
			Assert.Equal(new Vector3(2, 0, 3), At("POU"));
			Assert.Equal(0, Pet.health);
			Assert.Equal(0, PlayerPrefs.GetInt("health"));
			Assert.Contains("sound: wow", log);
			Assert.Equal("ofuck", Pet.sound.name);
		}

		[Fact]
		public void CamCyclesTheFourViewsAndArrowsMoveBetweenPlacesOfTheLevel()
		{
			Session s = Room();
			float[] fov = { 80, 80, 135, 125, 80 };
			for (int i = 1; i <= 5; i++)
			{
				s.Run("click CAM", "wait 0.1");
				Assert.Equal(At("Cam" + (i == 5 ? 1 : i)), At("Main Camera"));
				Assert.Equal(fov[i - 1], Camera.main.fieldOfView);
			}
			s.Run("click >>", "wait 0.1");
			Assert.Equal(new Vector3(5, -2, 4), At("POU"));
			s.Run("click <<", "click <<", "wait 0.1");
			Assert.Equal(9, Pet.jump_place);
			Assert.Equal(new Vector3(80, -2, 6), At("POU"));
		}

		[Fact]
		public void SecretMenuPanelsDoWhatTheirButtonsSay()
		{
			Session s = Room();
			PouController pet = Pet;
			s.Run("hit secret", "click DELAY", "click 0.100", "click CAMERA", "click 15m", "click COOL", "click OFF\\nCOOL");
			Assert.Equal(0.1f, pet.wait_collision);
			Assert.Equal(15, Camera.main.far);
			Assert.False(pet.Cooler.active);
			s.Run("click ON\\nCOOL", "click FPS", "click FPS\\nOFF");
			Assert.True(pet.Cooler.active);
			Assert.False(pet.FPS.active || pet.FPS2.active);
			Assert.Contains("ad: banner hidden", s.Run("click BACK", "click ADS", "click Ads\\nHide"));
			Assert.False(GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled);
			s.Run("click BACK", "click FONTS", "click F24");
			Assert.Same(pet.Font24, pet.Butt_Violet.font);
			Assert.Same(pet.Font24, GameObject.Find("GUI_Day").GetComponent<GUIText>().font);
			s.Run("click BACK", "click TIME");
			Assert.Contains(Engine.Controls, c => c.Text.StartsWith("install "));
			s.Run("click POINTS", "click FOOD+", "click HIDE");
			Assert.Equal(10, pet.food);
			Assert.Equal("", pet.menu_secret_kind);
			s.Run("click RESOL", "click 320x480");
			Assert.Equal(320, Screen.width);
			Assert.Contains("level: 0", s.Run("click REFRE"));
		}

		[Fact]
		public void DownloadButtonsOpenTheirStoreUrls()
		{
			var log = Room().Run("hit pc", "click DOWNLOAD", "hit red_button", "click DOWNLOAD", "hit potaty_vs_shit", "click Potaty vs Angry Shit", "hit flappy", "click FLAPPY POTATY");
			Assert.Equal(new[] { "zombieboy", "redbutton", "potatyshit", "flappypotaty" }, log.Where(l => l.StartsWith("url: ")).Select(l => l.Substring(l.LastIndexOf('.') + 1)));
		}

		[Fact]
		public void LabelsFollowTheSystemLanguage()
		{
			CultureInfo ui = CultureInfo.CurrentUICulture;
			try
			{
				foreach (string[] c in new[] { new[] { "pl-PL", "KUP\n7$" }, new[] { "de-DE", "kaufen\n7$" }, new[] { "en-US", "BUY\n7$" }, new[] { "ja-JP", "BUY\n7$" }, new[] { "nb-NO", "kjope\n7$" }, new[] { "nn-NO", "kjope\n7$" }, new[] { "pl", "KUP\n7$" } })
				{
					CultureInfo.CurrentUICulture = new CultureInfo(c[0]);
					Room().Run("hit egg");
					Assert.True(Has(c[1]), c[0]);
				}
				CultureInfo.CurrentUICulture = new CultureInfo("pl-PL");
				Room().Run("hit magic_box");
				Assert.Equal("WYMAGANY INTERNET", Pet.message);
			}
			finally { CultureInfo.CurrentUICulture = ui; }
		}

		[Fact]
		public void BannerShowsFor61SecondsWhileTheShitMenuIsClosed()
		{
			Session s = Room();
			Assert.Equal(new[] { "ad: banner shown" }, s.Run("wait 60.9").Where(l => l.StartsWith("ad:")).Distinct());
			Assert.Contains("ad: banner hidden", s.Run("wait 0.2"));
			Assert.DoesNotContain("ad: banner shown", s.Run("hit shit", "wait 6"));
			Assert.Contains("ad: banner shown", s.Run("hit bed", "wait 0.1"));
		}

		[Fact]
		public void LooksFollowTheStatsAndStatsAreCapped()
		{
			Session s = Room();
			s.Run("wait 0.1");
			Assert.True(Shows("Termometr") && Shows("Jezyk"));
			Points(s, "HEALTH+", 3);
			Points(s, "FOOD+", 3);
			Points(s, "ENERGY+", 3);
			s.Run("wait 0.1");
			Assert.False(Shows("Termometr") || Shows("Jezyk"));
			Assert.Equal(1.340516f, GameObject.Find("Brzuch").transform.localScale.x);
			var eyes = Enumerable.Range(0, 200).Select(i => { s.Run("wait 0.03"); return GameObject.Find("Oko_L").transform.localScale.y; }).Distinct();
			Assert.Equal(new[] { 0.1324217f, 0.2324217f }, eyes.Where(y => y > 0.1f).OrderBy(y => y));
			Points(s, "FOOD-", 1);
			Points(s, "HEALTH-", 1);
			s.Run("wait 0.1");
			Assert.True(Shows("Termometr") && Shows("Jezyk"));
			Points(s, "FOOD+", 12);
			Points(s, "HEALTH+", 9);
			Assert.Equal(new[] { 130, 100 }, new[] { Pet.food, Pet.health });
			Assert.Equal(1.770516f, GameObject.Find("Brzuch").transform.localScale.x);
			Assert.Equal("no", Pet.sound.name);
		}
	}
}
