// The player: scene 1, the pet's room: POU with PouController and every object it finds or uses.
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		private static void Room()
		{
			RoomPet();
			RoomExtras();
		}

		/// <summary>The tags of what the pet touches: pickups, furniture, the shop's goods and the walls (need_level_N).</summary>
		private static readonly string[] roomTouches =
		{
			"money", "dynia", "perla", "kapusta", "krecik", "Food", "Food2", "Play", "magic_box", "say", "secret",
			"fridge", "health", "bed", "lezak", "basen", "tv", "hifi", "school", "matma", "szafa", "wlacznik",
			"pc", "red_button", "potaty_vs_shit", "flappy", "egg", "sandwich", "burger", "pizza", "chocolate",
			"health10", "health25", "health50", "czapka", "czapka2", "czapka3", "czapka4", "czapka5", "czapka6",
			"czapka7", "czapka8", "czapka9", "czapka10", "okular", "okulary", "okularyR", "rzesy", "wasik",
			"need_level_1", "need_level_2", "need_level_3", "need_level_5", "need_level_8",
		};

		/// <summary>The parts the pet wears, found by name and shown or hidden by their renderers.</summary>
		private static readonly string[] wornParts =
		{
			"Czapka1-1", "Czapka1-2", "Czapka1-3", "Czapka2-1", "Czapka2-2", "Czapka2-3", "Czapka3-1", "Czapka3-2", "Czapka3-3",
			"Czapka4-1", "Czapka4-2", "Czapka5-1", "Czapka5-2", "Czapka6-1", "Czapka6-2", "Czapka7-1", "Czapka7-2",
			"Czapka8-1", "Czapka8-2", "Czapka9-1", "Czapka9-2", "Czapka10-1", "Czapka10-2", "Czapka10-3",
			"Okular", "Okular-wisi", "Okular1", "Okular2", "OkularR1", "OkularR2",
			"rzes1", "rzes2", "rzes3", "rzes4", "rzes5", "rzes6", "rzes7", "rzes8", "Wasik",
		};

		private static void RoomPet()
		{
			GameObject pou = Make("POU", 2, 0, 3, "pou");
			pou.With<AudioSource>().clip = Clip("pou_sound");
			// The ball floats on the pitch (x -18 … -10.5), a kick's reach from place 6 (-14, -2, 6);
			// drag stands for the floor's friction.
			GameObject ball = Make("Ball", -14, -2.5f, 5, "Basketball");
			Rigidbody body = ball.With<Rigidbody>();
			body.useGravity = false;
			body.drag = 0.1f;
			ball.With<AudioSource>();
			GameObject ball2 = Make("Ball2", -14, -2, 3);
			ball2.With<AudioSource>();
			Make("Main Camera", 2, 1, -4, "MainCamera").With<Camera>();
			for (int i = 1; i <= 4; i++) Make("Cam" + i, 2 + 4 * i, 1 + i, -4).transform.eulerAngles = new Vector3(10 * i, 0, 0);

			foreach (string name in new[] { "GUI_Food", "GUI_Health", "GUI_Play", "GUI_Energy", "GUI_Money", "GUI_Level", "GUI_Day", "GUI_Message", "GUI_Test1", "poul_save", "GUI_Health2" })
				Make(name).With<GUIText>();
			Make("Goal_scores", -14, -1, 0).With<TextMesh>();
			Make("GUI_Klasa", 10, 1, 8).With<TextMesh>();
			Make("GUI_Ads").With<GUITexture>();
			Make("Tablica-say", 12, 1, 8).With<Renderer>().enabled = false;
			Make("TV-ekran", 20, 1, 8).With<Renderer>();
			Make("HiFi2", 24, 0, 8).With<AudioSource>();
			foreach (string name in wornParts) Make(name, 2, 1, 3).With<Renderer>().enabled = false;
			for (int i = 0; i < roomTouches.Length; i++) Make(roomTouches[i], -20 + 4 * (i % 20), -2, 10 + 4 * (i / 20), roomTouches[i]);

			PouController pet = pou.With<PouController>();
			pet.petTransform = pou.transform;
			pet.ball = ball.transform;
			pet.ball2 = ball2.transform;
			pet.leftEye = Part("Oko_L", 0.2324217f);
			pet.rightEye = Part("Oko_P", 0.2324217f);
			pet.tongue = Part("Jezyk", 0.10487f);
			pet.Brzuch = Part("Brzuch", 1);
			pet.Zzz = Part("Zzz", 1);
			pet.SoapBubbles = Part("SoapBubbles", 1);
			pet.Termometr = Part("Termometr", 1);
			pet.Zzz.GetComponent<Renderer>().enabled = pet.SoapBubbles.GetComponent<Renderer>().enabled = false;
			pet.GUI_Health2 = GameObject.Find("GUI_Health2");
			pet.poul_save = GameObject.Find("poul_save");
			pet.GUI_Food = Make("Bar_Food").With<GUITexture>();
			pet.GUI_Health = Make("Bar_Health").With<GUITexture>();
			pet.GUI_Energy = Make("Bar_Energy").With<GUITexture>();
			pet.GUI_Pou = Make("Bar_Play").With<GUITexture>();
			GameObject[] lights = new GameObject[15];
			for (int i = 0; i < 15; i++) (lights[i] = Make("Pointlight" + (i + 1), -20 + 8 * i, 5, 5)).With<Light>();
			pet.Pointlight1 = lights[0]; pet.Pointlight2 = lights[1]; pet.Pointlight3 = lights[2]; pet.Pointlight4 = lights[3]; pet.Pointlight5 = lights[4];
			pet.Pointlight6 = lights[5]; pet.Pointlight7 = lights[6]; pet.Pointlight8 = lights[7]; pet.Pointlight9 = lights[8]; pet.Pointlight10 = lights[9];
			pet.Pointlight11 = lights[10]; pet.Pointlight12 = lights[11]; pet.Pointlight13 = lights[12]; pet.Pointlight14 = lights[13]; pet.Pointlight15 = lights[14];
			pet.Cooler = Make("Cooler");
			pet.FPS = Make("FPS");
			pet.FPS2 = Make("FPS2");
			GameObject shit = Engine.Prefab("Shit2");
			shit.tag = "shit";
			pet.objectToSpawn = shit.transform;
			pet.PlaceSpawn = Make("PlaceSpawn", 2, 0, 2).transform;
			pet.tv1 = Tex("tv1"); pet.tv2 = Tex("tv2"); pet.tv3 = Tex("tv3"); pet.tv4 = Tex("tv4");
			pet.basket_sound = Clip("basket_sound"); pet.bell = Clip("bell"); pet.cash_register = Clip("cash_register");
			pet.gold = Clip("gold"); pet.gwizdek_sound = Clip("gwizdek_sound"); pet.wow = Clip("wow");
			pet.music_drumbas = Clip("music_drumbas"); pet.music_electro = Clip("music_electro"); pet.music_rap = Clip("music_rap");
			pet.music_rock = Clip("music_rock"); pet.music_vocal = Clip("music_vocal");
			pet.Butt_Black = Style(); pet.Butt_Black2 = Style(); pet.Butt_Blue = Style();
			pet.Butt_Green = Style(); pet.Butt_Red = Style(); pet.Butt_Violet = Style();
			pet.Font9 = Font("Font9"); pet.Font12 = Font("Font12"); pet.Font18 = Font("Font18");
			pet.Font24 = Font("Font24"); pet.Font30 = Font("Font30"); pet.Font38 = Font("Font38");
			pet.admob = Make("AdMob").With<GoogleMobileAdsDemoScript>();
		}

		/// <summary>A part of the pet's body: a renderer, with its y scale.</summary>
		private static GameObject Part(string name, float scaleY)
		{
			GameObject part = Make(name, 2, 0.5f, 3);
			part.transform.localScale = new Vector3(1, scaleY, 1);
			part.With<Renderer>();
			return part;
		}
	}
}
