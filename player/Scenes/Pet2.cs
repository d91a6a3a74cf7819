// The player: scene pet2, the second version of the pet (PouPetController).
using System.Reflection;
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		private static void Pet2()
		{
			for (int k = 1; k <= 10; k++) Make("place" + k, 13 + 15 * k);
			Camera camera1 = Make("camera1", 28.1f, 8, -8, "MainCamera").With<Camera>();
			for (int k = 1; k <= 4; k++) Make("Point Light" + k, 13 + 15 * k, 6).With<Light>();
			GameObject pou = Make("Pou", 28);
			pou.With<AudioSource>();
			pou.With<GoogleMobileAdsDemoScript>();
			PouPetController pet = pou.With<PouPetController>();
			pet.Pou = pou.transform;
			foreach (FieldInfo f in typeof(PouPetController).GetFields())
			{
				// Spoken words (_en, _pl, _pt) last 0.5 s, less than the 1 s SayPoor leaves between "I'm" and "poor".
				if (f.FieldType == typeof(AudioClip)) f.SetValue(pet, f.Name[^3] == '_' ? new AudioClip(f.Name, 0.5f) : Clip(f.Name));
				if (f.FieldType == typeof(GUIStyle)) f.SetValue(pet, Style());
				if (f.FieldType == typeof(Material)) f.SetValue(pet, new Material(f.Name));
				if (f.FieldType == typeof(string) && f.GetValue(pet) == null) f.SetValue(pet, "");
			}
			pet.Pou_clear_skin = Tex("Pou_clear_skin");
			pet.Pou_shit_skin = Tex("Pou_shit_skin");
			pet.camera1 = camera1;
			foreach (string part in new[] { "Brzuch", "Brzuch1", "Nos", "Glowa", "Zzz", "SoapBubbles", "Termometr", "Lzy" })
				Make(part, 28).With<Renderer>();
			pet.Brzuch = GameObject.Find("Brzuch");
			pet.Zzz = GameObject.Find("Zzz");
			pet.Zzz.GetComponent<Renderer>().enabled = false;
			pet.SoapBubbles = GameObject.Find("SoapBubbles");
			pet.Termometr = GameObject.Find("Termometr");
			pet.Lzy = GameObject.Find("Lzy");
			pet.Oko1 = Make("Oko1", 27.8f, 1);
			pet.Oko2 = Make("Oko2", 28.2f, 1);
			pet.Oko1.transform.localScale = pet.Oko2.transform.localScale = new Vector3(0.09f, 0.09f, 0.09f);
			Make("Jezyk", 28, 0.5f).transform.localScale = new Vector3(0.1f, 0.02f, 0.1f);
			GameObject shit = Engine.Prefab("Shit-Body");
			shit.tag = "shit";
			pet.objectToSpawn = shit.transform;

			// The ball floats (no floor here); it is kicked when the pet touches anything within 1.35.
			GameObject ball = Make("Ball", 44, 0, 0.5f);
			ball.With<Rigidbody>().useGravity = false;
			ball.With<AudioSource>();
			pet.ball = ball.transform;

			// The HUD: numbers, bars, and the hospital's health figure.
			foreach (string hud in new[] { "GUI_Food", "GUI_Health", "GUI_Play", "GUI_Energy", "GUI_Money", "GUI_Level", "GUI_Day", "GUI_Health2" })
				Make(hud).With<GUIText>();
			pet.GUI_Health2 = GameObject.Find("GUI_Health2");
			pet.GUI_Food = Make("GUI_Food_Bar").With<GUITexture>();
			pet.GUI_Health = Make("GUI_Health_Bar").With<GUITexture>();
			pet.GUI_Energy = Make("GUI_Energy_Bar").With<GUITexture>();
			pet.GUI_Pou = Make("GUI_Pou_Bar").With<GUITexture>();

			// What the pet touches, by tag.
			Make("HiFi2", 30, 0, 2, "hifi").With<AudioSource>();
			Make("Bed", 43, 0, 2, "bed");
			Make("Deck chair", 58, 0, 2, "lezak");
			Make("Pool", 73, 0, 2, "basen");
			Make("Piano", 88, 0, 2, "Piano");
			Make("Percussion", 90, 0, 2, "Percussion");
			Make("Fridge", 103, 0, 2, "fridge");
			Make("Medicine", 118, 0, 2, "health");
			Make("Hospital", 120, 0, 2, "hospital");
			string[] shops = { "egg", "sandwich", "burger", "pizza", "chocolate" };
			for (int i = 0; i < shops.Length; i++) Make("Shop " + shops[i], 133 + 2 * i, 0, 2, shops[i]);
			Make("Coin", 148, 0, 2, "money");
			Make("Food", 150, 0, 2, "Food");
			Make("Food shop", 152, 0, 2, "Food2");
			Make("Toy", 163, 0, 2, "Play");
		}
	}
}
