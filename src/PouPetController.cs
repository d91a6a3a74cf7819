/*
 * Runs a virtual pet scene in Unity. Start loads the pet's stats, stock and position from
 * PlayerPrefs, and OnGUI buttons then let the player move the pet between ten places, feed it,
 * shop, heal it, play instruments and clear mess. Every change goes back through hack_save, which
 * clamps the stats, writes them and redraws the bars. Update drives timed behaviour through five
 * self-rescheduling pulse coroutines, and collisions and periodic checks act only on frames where
 * a pulse flag is raised. Many coroutines share one pattern: a guard is cleared on entry and
 * restored after a wait, so repeat starts during the wait do nothing. Exit saves time, sleep state
 * and position before a scene change or quit, and Start reads them back.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class PouPetController : MonoBehaviour
{
	/// <summary>
	/// Ad component taken from this same GameObject in Awake. Intersitial, show_adds, hide_adds and
	/// SLoadLevel all call it.
	/// </summary>
	public GoogleMobileAdsDemoScript admob;

	/// <summary>
	/// Set to 1 about one second before the interstitial is shown and back to 0 after
	/// ShowInterstitial. While it is 1, OnGUI covers the whole screen with an X button, and
	/// pressing that button also clears it.
	/// </summary>
	public int reklama;

	/// <summary>
	/// Filled in Start from SystemInfo.deviceUniqueIdentifier and sent, URL-escaped, in the
	/// postScore query.
	/// </summary>
	public string Android_ID;

	public string device;

	/// <summary>
	/// Name of the system language enum value, sent by postScore. Voice selection in say_to_me
	/// reads LANGUAGE_speak instead.
	/// </summary>
	public string LANGUAGE;

	/// <summary>
	/// Picks the voice clip set in say_to_me. Only Polish, Portuguese and English match a branch;
	/// with any other value no voice plays, but the tongue still moves.
	/// </summary>
	public string LANGUAGE_speak;

	/// <summary>
	/// Coins, raised by picking up coins and clearing mess and lowered by the shops. hack_save
	/// stores it but, unlike the four stats, does not clamp it.
	/// </summary>
	public int money;

	/// <summary>
	/// Count of mess cleanups, shown as Shit clear in the stats box and sent by postScore.
	/// </summary>
	public int shit;

	public int find_coin;

	/// <summary>
	/// Launch counter. Start reads the stored value, adds one and writes it straight back.
	/// </summary>
	public int game_run;

	/// <summary>
	/// Hunger stat, kept by hack_save within 0 to 130. The same pass holds health, play and energy
	/// within 0 to 100.
	/// </summary>
	public int food;

	public int health;

	public int play;

	public int energy;

	/// <summary>
	/// Stock of health items bought in the hospital shop. Used from the health menu, they are worth
	/// +10, +25 or +50 health.
	/// </summary>
	public int health10;

	public int health25;

	public int health50;

	public int foodlost;

	public int healthlost;

	public int playlost;

	public int energylost;

	public int long_sleep;

	/// <summary>
	/// Persisted with the other counters, shown on GUI_Level and sent by postScore.
	/// </summary>
	public int level;

	/// <summary>
	/// Number of uncleared messes. one_shit adds one, and bathing or clearing removes one down to
	/// 0. Each change is written to PlayerPrefs at once rather than through hack_save.
	/// </summary>
	public int shitted;

	/// <summary>
	/// Wall-clock time of the last Exit, read back in Start when the key exists.
	/// </summary>
	public DateTime TimeStop;

	/// <summary>
	/// Install time. The first Start writes the current time under TimeInstall, and later runs
	/// parse it back.
	/// </summary>
	public DateTime TimeInstall;

	public DateTime TimeNow;

	public int wczoraj;

	public int wczoraj_magic_box;

	public TimeSpan durationSleepApp;

	/// <summary>
	/// Age of the install, computed once in Start. The day counter and the stats box show it
	/// without recomputing, so it does not advance while the scene stays open.
	/// </summary>
	public TimeSpan durationInstall;

	/// <summary>
	/// True while the pet sleeps on the bed. Oko_mruga then keeps both eyes shut instead of
	/// blinking.
	/// </summary>
	public bool sleep_now;

	/// <summary>
	/// Guard for Oko_mruga. It is false while a blink or tired-eye sequence runs, so the repeated
	/// starts from Update are skipped.
	/// </summary>
	public bool oko_mruga;

	/// <summary>
	/// 1 while sleeping on the bed with energy below 100. Exit saves it and, when it is 1, also
	/// records TimeLastLongSleep.
	/// </summary>
	public int puniam;

	/// <summary>
	/// Current place index, kept in 1 to 10 by the &lt;&lt; and &gt;&gt; buttons, which wrap 0 to
	/// 10 and 11 to 1.
	/// </summary>
	public int jump_place;

	/// <summary>
	/// Fridge stock per food. The food shops raise it and eating from the fridge menu lowers it.
	/// </summary>
	public int fridge_chocolate;

	public int fridge_pizza;

	public int fridge_sandwich;

	public int fridge_burger;

	public int fridge_egg;

	/// <summary>
	/// Bar textures whose pixelInset height GUI_Refresh scales with the stats. GUI_Pou carries the
	/// play bar.
	/// </summary>
	public GUITexture GUI_Food;

	public GUITexture GUI_Health;

	public GUITexture GUI_Energy;

	public GUITexture GUI_Pou;

	/// <summary>
	/// Skins swapped onto the objects Brzuch, Nos and Glowa: one_shit puts on the dirty skin and
	/// the pool puts back the clean one.
	/// </summary>
	public Texture Pou_clear_skin;

	public Texture Pou_shit_skin;

	/// <summary>
	/// Banner state kept by Update: 0 while the mess menu is open and the banner is hidden, 1
	/// otherwise. Because of it, show_adds and hide_adds reach the ad component only when the state
	/// changes.
	/// </summary>
	public int adds_on;

	/// <summary>
	/// Label drawn on every piano and percussion key.
	/// </summary>
	public string message;

	public bool one_message;

	public Transform Pou;

	public Transform cam_target;

	/// <summary>
	/// Prefab cloned near this object by one_shit.
	/// </summary>
	public Transform objectToSpawn;

	public Transform PlaceSpawn;

	public Camera camera1;

	/// <summary>
	/// Pet name, edited in the name panel with at most 12 characters, saved to PlayerPrefs and sent
	/// by postScore.
	/// </summary>
	public string pou_name;

	/// <summary>
	/// Account field sent as a form field by postScore. Main sets it and pou_password to empty
	/// strings.
	/// </summary>
	public string pou_email;

	public string pou_email2;

	public string pou_password;

	public string pou_password2;

	public int goal_scores;

	public int krecik_found;

	public int time_carre_pou;

	public int time_play;

	public GameObject Brzuch;

	public GameObject Zzz;

	public GameObject SoapBubbles;

	public GameObject Oko1;

	public GameObject Oko2;

	public GameObject GUI_Health2;

	/// <summary>
	/// Shown by Check_ill while health is 20 or less.
	/// </summary>
	public GameObject Termometr;

	/// <summary>
	/// Shown by Oko_mruga while food is 20 or less.
	/// </summary>
	public GameObject Lzy;

	public Transform ball;

	/// <summary>
	/// Distance from the ball to the pet. Update refreshes it on pulse frames, and
	/// OnControllerColliderHit reads it to decide on a kick.
	/// </summary>
	public float distance_ball;

	/// <summary>
	/// Multiplier on the ball-minus-pet vector when the ball is kicked. With 20 and the ball 1 unit
	/// away, the force has magnitude 20.
	/// </summary>
	public int ball_kick;

	public AudioClip basket_sound;

	public AudioClip gwizdek_sound;

	public AudioClip gold;

	public AudioClip wow;

	public AudioClip cash_register;

	public AudioClip bell;

	public int good_answer;

	public int bad_answer;

	/// <summary>
	/// While 1, OnGUI draws the top row of buttons.
	/// </summary>
	public int main_menu;

	public bool menu_name;

	public bool menu_minigame;

	/// <summary>
	/// Current context panel, set from the tag of whatever the pet touches; untagged objects set
	/// none. OnGUI draws the panel whose name matches, and Update hides the banner while the value
	/// is shit.
	/// </summary>
	public string menu;

	public string hit_collision;

	public string hit2_collision;

	public bool menu_hifi;

	/// <summary>
	/// Track index 1 to 5 for the hifi. The play button steps it and wraps 6 back to 1.
	/// </summary>
	public int hifi_music;

	/// <summary>
	/// When false, one_shit plays no voice lines.
	/// </summary>
	public bool can_speak_now;

	/// <summary>
	/// Guards used by play_sound, play_add, energy_add, OneSound, Fart, vibrations, SayNo and
	/// SayPoor. Each is true when free and false while its coroutine waits, and it is restored
	/// afterwards.
	/// </summary>
	public bool one_play_sound;

	public bool play_one;

	public bool energy_one;

	public bool one_sound_on;

	public bool oneSayFart;

	public bool one_vibr;

	public bool oneSayNo;

	public bool oneSayPoor;

	/// <summary>
	/// While true, vibrations_real calls Handheld.Vibrate on every frame. vibrations holds it true
	/// for 0.2 s.
	/// </summary>
	public bool on;

	/// <summary>
	/// Food names shown on the fridge buttons. The pizza label is written literally in OnGUI
	/// instead.
	/// </summary>
	public string EGG;

	public string SANDWICH;

	public string BURGER;

	public string CHOCOLATE;

	public Color color1;

	public Color color2;

	public Color color3;

	public Color color4;

	public Color color5;

	public GUIStyle Butt_Potaty;

	public GUIStyle Butt_Black;

	public GUIStyle Butt_Clear;

	/// <summary>
	/// Skyboxes that Pora_dnia picks from the current local hour.
	/// </summary>
	public Material Noc1_skybox;

	public Material Poranek_skybox;

	public Material Dzien1_skybox;

	public Material Dzien2_skybox;

	public Material Wieczor_skybox;

	/// <summary>
	/// Styles for white keys, black keys and percussion pads.
	/// </summary>
	public GUIStyle Piano1;

	public GUIStyle Piano2;

	public GUIStyle Piano3;

	/// <summary>
	/// Piano guard. It is 0 during each sound's short wait, which limits how fast keys repeat.
	/// </summary>
	public int one_piano;

	public AudioClip do_snd;

	public AudioClip re_snd;

	public AudioClip mi_snd;

	public AudioClip fa_snd;

	public AudioClip so_snd;

	public AudioClip la_snd;

	public AudioClip si_snd;

	public AudioClip d2_snd;

	public AudioClip p1_snd;

	public AudioClip p2_snd;

	public AudioClip p3_snd;

	public AudioClip p4_snd;

	public AudioClip p5_snd;

	public AudioClip p6_snd;

	public AudioClip p7_snd;

	public AudioClip p8_snd;

	/// <summary>
	/// Each pulse uses three fields. The one_ field is the coroutine guard, the _time value gains
	/// 0.1 per run, and the plain flag is the pulse that other code reads. The suffixes 01, 03, 05,
	/// 07 and 1 match the thresholds 0.1, 0.3, 0.5, 0.7 and 1.
	/// </summary>
	public bool one_sometimes01;

	public float sometimes01_time;

	public bool sometimes01;

	public bool one_sometimes03;

	public float sometimes03_time;

	public bool sometimes03;

	public bool one_sometimes05;

	public float sometimes05_time;

	public bool sometimes05;

	public bool one_sometimes07;

	public float sometimes07_time;

	public bool sometimes07;

	public bool one_sometimes1;

	public float sometimes1_time;

	public bool sometimes1;

	/// <summary>
	/// Guard for check_menu_bars, 1 while its one-second flash runs.
	/// </summary>
	public int one_check_menu_bars;

	/// <summary>
	/// Tracks for the hifi. The play button cycles through drumbas, electro, rap, vocal and rock.
	/// </summary>
	public AudioClip music_drumbas;

	public AudioClip music_electro;

	public AudioClip music_rap;

	public AudioClip music_rock;

	public AudioClip music_scratch;

	public AudioClip music_salsa;

	public AudioClip music_vocal;

	/// <summary>
	/// Voice clips grouped by the suffixes _en, _pl and _pt. say_to_me picks the _pl or _pt clip
	/// where one exists and uses the English clip for wow, amam, no, oops and fart.
	/// </summary>
	public AudioClip amamam_en;

	public AudioClip boring_en;

	public AudioClip fart_en;

	public AudioClip health_en;

	public AudioClip hungry_en;

	public AudioClip im_en;

	public AudioClip ineed_en;

	public AudioClip money_en;

	public AudioClip no_en;

	public AudioClip oops_en;

	public AudioClip poor_en;

	public AudioClip sick_en;

	public AudioClip sleepy_en;

	public AudioClip stupid_en;

	public AudioClip youare_en;

	public AudioClip wow_en;

	public AudioClip boring_pl;

	public AudioClip health_pl;

	public AudioClip hungry_pl;

	public AudioClip im_pl;

	public AudioClip ineed_pl;

	public AudioClip money_pl;

	public AudioClip poor_pl;

	public AudioClip sick_pl;

	public AudioClip sleepy_pl;

	public AudioClip stupid_pl;

	public AudioClip youare_pl;

	public AudioClip boring_pt;

	public AudioClip health_pt;

	public AudioClip hungry_pt;

	public AudioClip im_pt;

	public AudioClip ineed_pt;

	public AudioClip money_pt;

	public AudioClip poor_pt;

	public AudioClip sick_pt;

	public AudioClip sleepy_pt;

	public AudioClip stupid_pt;

	public AudioClip youare_pt;

	public Transform Ads1_prefab;

	public Transform Ads2_prefab;

	/// <summary>
	/// Sets starting values for the fields. Serialized values stored with the scene replace them
	/// when the component loads, so these act as defaults for a newly added component.
	/// </summary>
	public PouPetController()
	{
		LANGUAGE_speak = "English";
		// Starting coins for a new save. Start keeps this value only when PlayerPrefs has no money
		// key.
		money = 100;
		oko_mruga = true;
		jump_place = 1;
		adds_on = 1;
		one_message = true;
		ball_kick = 20;
		main_menu = 1;
		menu = "none";
		hit_collision = "none";
		hit2_collision = "none";
		hifi_music = 1;
		can_speak_now = true;
		one_play_sound = true;
		play_one = true;
		energy_one = true;
		one_sound_on = true;
		oneSayFart = true;
		one_vibr = true;
		oneSayNo = true;
		oneSayPoor = true;
		on = false;
		EGG = "EGG";
		SANDWICH = "SANDWICH";
		BURGER = "BURGER";
		CHOCOLATE = "CHOCOLATE";
		one_piano = 1;
		one_sometimes01 = true;
		sometimes01 = true;
		one_sometimes03 = true;
		sometimes03 = true;
		one_sometimes05 = true;
		sometimes05 = true;
		one_sometimes07 = true;
		sometimes07 = true;
		one_sometimes1 = true;
		sometimes1 = true;
	}

	/// <summary>
	/// Caches the ad component and caps the frame rate at 30, which also caps how often Update's
	/// per-frame checks run.
	/// </summary>
	public virtual void Awake()
	{
		admob = (GoogleMobileAdsDemoScript)gameObject.GetComponent(typeof(GoogleMobileAdsDemoScript));
		Application.targetFrameRate = 30;
	}

	public virtual void Start()
	{
		// Identity and time fields are filled first because postScore, started at the end of
		// Start, reads them.
		Android_ID = SystemInfo.deviceUniqueIdentifier;
		device = SystemInfo.deviceModel;
		LANGUAGE = Application.systemLanguage.ToString();
		TimeNow = DateTime.Now;
		// The first launch stores the current time as the install time, and later launches keep
		// the stored value.
		if (!PlayerPrefs.HasKey("TimeInstall"))
		{
			PlayerPrefs.SetString("TimeInstall", TimeNow.ToString());
		}
		string install = PlayerPrefs.GetString("TimeInstall");
		// A date-only value in day/month/year form parses exactly. Anything else, including the
		// full date-time string written above, goes to DateTime.Parse with the current culture,
		// which throws FormatException if it cannot read the value.
		if (!DateTime.TryParseExact(install, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out TimeInstall))
		{
			TimeInstall = DateTime.Parse(install);
		}
		// Age used by the day counter and the stats box. For an install 3 days and 4 hours ago,
		// Days is 3 and GUI_Day shows 03.
		durationInstall = TimeNow - TimeInstall;
		if (PlayerPrefs.HasKey("TimeStop"))
		{
			TimeStop = DateTime.Parse(PlayerPrefs.GetString("TimeStop"));
		}
		// Each GetInt passes the current field value as its default, so a missing key keeps the
		// existing value, for example 100 coins on a new save.
		food = PlayerPrefs.GetInt("food", food);
		health = PlayerPrefs.GetInt("health", health);
		play = PlayerPrefs.GetInt("play", play);
		money = PlayerPrefs.GetInt("money", money);
		energy = PlayerPrefs.GetInt("energy", energy);
		fridge_chocolate = PlayerPrefs.GetInt("fridge_chocolate", fridge_chocolate);
		fridge_pizza = PlayerPrefs.GetInt("fridge_pizza", fridge_pizza);
		fridge_sandwich = PlayerPrefs.GetInt("fridge_sandwich", fridge_sandwich);
		fridge_burger = PlayerPrefs.GetInt("fridge_burger", fridge_burger);
		fridge_egg = PlayerPrefs.GetInt("fridge_egg", fridge_egg);
		health50 = PlayerPrefs.GetInt("health50", health50);
		health25 = PlayerPrefs.GetInt("health25", health25);
		health10 = PlayerPrefs.GetInt("health10", health10);
		bad_answer = PlayerPrefs.GetInt("bad_answer", bad_answer);
		good_answer = PlayerPrefs.GetInt("good_answer", good_answer);
		level = PlayerPrefs.GetInt("level", level);
		goal_scores = PlayerPrefs.GetInt("goal_scores", goal_scores);
		shit = PlayerPrefs.GetInt("shit", shit);
		find_coin = PlayerPrefs.GetInt("find_coin", find_coin);
		krecik_found = PlayerPrefs.GetInt("krecik_found", krecik_found);
		time_carre_pou = PlayerPrefs.GetInt("time_carre_pou", time_carre_pou);
		puniam = PlayerPrefs.GetInt("puniam", puniam);
		pou_name = PlayerPrefs.GetString("pou_name", pou_name);
		// Position saved by Exit. Each axis falls back to the pet's current position when its key
		// is missing, and Pou must be assigned before this line runs.
		Pou.position = new Vector3(PlayerPrefs.GetFloat("Pou_x", Pou.position.x), PlayerPrefs.GetFloat("Pou_y", Pou.position.y), PlayerPrefs.GetFloat("Pou_z", Pou.position.z));
		// GetInt returns 0 for a missing key, so the first launch records 1.
		game_run = PlayerPrefs.GetInt("game_run") + 1;
		PlayerPrefs.SetInt("game_run", game_run);
		Fonts();
		// Only the exact stored string violet picks the purple body; any other value, or no value,
		// gives the yellow one.
		if (PlayerPrefs.GetString("color_minion") == "violet")
		{
			color_minion(0.828f, 0.628f, 0.96f);
		}
		else
		{
			color_minion(0.851f, 0.722f, 0.316f);
		}
		// Draws the bars and numbers from the freshly loaded stats before anything is saved.
		GUI_Refresh();
		// Schedules one interstitial 10 to 29 seconds after Start, because the int overload of
		// Random.Range excludes its maximum. The score is also posted once.
		StartCoroutine_Auto(Intersitial(10, 30));
		StartCoroutine_Auto(postScore());
	}

	/// <summary>
	/// Requests the ad after the random delay and gives it 5 seconds to load. It then raises
	/// reklama for one second, so OnGUI shows the full-screen X button, shows the ad and clears
	/// reklama.
	/// </summary>
	public virtual IEnumerator Intersitial(int time1, int time2)
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(time1, time2));
		admob.RequestInterstitial();
		yield return new WaitForSeconds(5);
		reklama = 1;
		yield return new WaitForSeconds(1);
		admob.ShowInterstitial();
		reklama = 0;
	}

	/// <summary>
	/// Sizes fonts to one twentieth of the screen width, for example 1080 / 20 = 54. Every named
	/// GUI object must exist and be active, because GameObject.Find returns null otherwise.
	/// </summary>
	public virtual void Fonts()
	{
		Butt_Potaty.fontSize = Screen.width / 20;
		Butt_Black.fontSize = Screen.width / 20;
		GameObject.Find("GUI_Food").GetComponent<GUIText>().fontSize = Screen.width / 20;
		GameObject.Find("GUI_Health").GetComponent<GUIText>().fontSize = Screen.width / 20;
		GameObject.Find("GUI_Play").GetComponent<GUIText>().fontSize = Screen.width / 20;
		GameObject.Find("GUI_Energy").GetComponent<GUIText>().fontSize = Screen.width / 20;
		GameObject.Find("GUI_Money").GetComponent<GUIText>().fontSize = Screen.width / 20;
		GameObject.Find("GUI_Level").GetComponent<GUIText>().fontSize = Screen.width / 20;
		GameObject.Find("GUI_Day").GetComponent<GUIText>().fontSize = Screen.width / 20;
	}

	/// <summary>
	/// Tints the object named Brzuch1. Renderer.material gives that renderer its own material
	/// instance, so other objects sharing the material keep their colour.
	/// </summary>
	public virtual void color_minion(float r, float g, float b)
	{
		GameObject.Find("Brzuch1").GetComponent<Renderer>().material.color = new Color(r, g, b);
	}

	/// <summary>
	/// Maps a sound key to a clip for the current LANGUAGE_speak, starts play_sound and then
	/// wiggles the tongue. Keys are matched exactly as written, so money has no .wav ending while
	/// the others do. Because play_sound is guarded, a request made while another clip is still
	/// holding the guard is dropped, but the tongue animation still runs.
	/// </summary>
	public virtual IEnumerator say_to_me(string file)
	{
		if (LANGUAGE_speak == "Polish")
		{
			if (file == "wow.wav")
			{
				StartCoroutine_Auto(play_sound(wow_en, 1));
			}
			if (file == "amam.wav")
			{
				StartCoroutine_Auto(play_sound(amamam_en, 1));
			}
			if (file == "boring.wav")
			{
				StartCoroutine_Auto(play_sound(boring_pl, 1));
			}
			if (file == "health.wav")
			{
				StartCoroutine_Auto(play_sound(health_pl, 1));
			}
			if (file == "hungry.wav")
			{
				StartCoroutine_Auto(play_sound(hungry_pl, 1));
			}
			if (file == "im.wav")
			{
				StartCoroutine_Auto(play_sound(im_pl, 1));
			}
			if (file == "ineed.wav")
			{
				StartCoroutine_Auto(play_sound(ineed_pl, 1));
			}
			if (file == "money")
			{
				StartCoroutine_Auto(play_sound(money_pl, 1));
			}
			if (file == "poor.wav")
			{
				StartCoroutine_Auto(play_sound(poor_pl, 1));
			}
			if (file == "sick.wav")
			{
				StartCoroutine_Auto(play_sound(sick_pl, 1));
			}
			if (file == "sleepy.wav")
			{
				StartCoroutine_Auto(play_sound(sleepy_pl, 1));
			}
			if (file == "stupid.wav")
			{
				StartCoroutine_Auto(play_sound(stupid_pl, 1));
			}
			if (file == "youare.wav")
			{
				StartCoroutine_Auto(play_sound(youare_pl, 1));
			}
			if (file == "no.wav")
			{
				StartCoroutine_Auto(play_sound(no_en, 1));
				UnityEngine.Debug.Log("No-pl");
			}
			if (file == "ofuck.wav")
			{
				StartCoroutine_Auto(play_sound(oops_en, 1));
			}
			if (file == "fart.wav")
			{
				StartCoroutine_Auto(play_sound(fart_en, 1));
			}
		}
		if (LANGUAGE_speak == "Portuguese")
		{
			if (file == "wow.wav")
			{
				StartCoroutine_Auto(play_sound(wow_en, 1));
			}
			if (file == "amam.wav")
			{
				StartCoroutine_Auto(play_sound(amamam_en, 1));
			}
			if (file == "boring.wav")
			{
				StartCoroutine_Auto(play_sound(boring_pt, 1));
			}
			if (file == "health.wav")
			{
				StartCoroutine_Auto(play_sound(health_pt, 1));
			}
			if (file == "hungry.wav")
			{
				StartCoroutine_Auto(play_sound(hungry_pt, 1));
			}
			if (file == "im.wav")
			{
				StartCoroutine_Auto(play_sound(im_pt, 1));
			}
			if (file == "ineed.wav")
			{
				StartCoroutine_Auto(play_sound(ineed_pt, 1));
			}
			if (file == "money")
			{
				StartCoroutine_Auto(play_sound(money_pt, 1));
			}
			if (file == "poor.wav")
			{
				StartCoroutine_Auto(play_sound(poor_pt, 1));
			}
			if (file == "sick.wav")
			{
				StartCoroutine_Auto(play_sound(sick_pt, 1));
			}
			if (file == "sleepy.wav")
			{
				StartCoroutine_Auto(play_sound(sleepy_pt, 1));
			}
			if (file == "stupid.wav")
			{
				StartCoroutine_Auto(play_sound(stupid_pt, 1));
			}
			if (file == "youare.wav")
			{
				StartCoroutine_Auto(play_sound(youare_pt, 1));
			}
			if (file == "no.wav")
			{
				StartCoroutine_Auto(play_sound(no_en, 1));
				UnityEngine.Debug.Log("No-port");
			}
			if (file == "ofuck.wav")
			{
				StartCoroutine_Auto(play_sound(oops_en, 1));
			}
			// This repeats the amam.wav check above. The second play_sound start finds
			// one_play_sound already false and returns without sound.
			if (file == "amam.wav")
			{
				StartCoroutine_Auto(play_sound(amamam_en, 1));
			}
			if (file == "fart.wav")
			{
				StartCoroutine_Auto(play_sound(fart_en, 1));
			}
		}
		if (LANGUAGE_speak == "English")
		{
			if (file == "wow.wav")
			{
				StartCoroutine_Auto(play_sound(wow_en, 1));
			}
			if (file == "boring.wav")
			{
				StartCoroutine_Auto(play_sound(boring_en, 1));
			}
			if (file == "fart.wav")
			{
				StartCoroutine_Auto(play_sound(fart_en, 1));
			}
			if (file == "health.wav")
			{
				StartCoroutine_Auto(play_sound(health_en, 1));
			}
			if (file == "hungry.wav")
			{
				StartCoroutine_Auto(play_sound(hungry_en, 1));
			}
			if (file == "im.wav")
			{
				StartCoroutine_Auto(play_sound(im_en, 1));
			}
			if (file == "ineed.wav")
			{
				StartCoroutine_Auto(play_sound(ineed_en, 1));
			}
			if (file == "money")
			{
				StartCoroutine_Auto(play_sound(money_en, 1));
			}
			if (file == "no.wav")
			{
				StartCoroutine_Auto(play_sound(no_en, 1));
				UnityEngine.Debug.Log("No-other");
			}
			if (file == "ofuck.wav")
			{
				StartCoroutine_Auto(play_sound(oops_en, 1));
			}
			if (file == "poor.wav")
			{
				StartCoroutine_Auto(play_sound(poor_en, 1));
			}
			if (file == "sick.wav")
			{
				StartCoroutine_Auto(play_sound(sick_en, 1));
			}
			if (file == "sleepy.wav")
			{
				StartCoroutine_Auto(play_sound(sleepy_en, 1));
			}
			if (file == "stupid.wav")
			{
				StartCoroutine_Auto(play_sound(stupid_en, 1));
			}
			if (file == "youare.wav")
			{
				StartCoroutine_Auto(play_sound(youare_en, 1));
			}
			if (file == "amam.wav")
			{
				StartCoroutine_Auto(play_sound(amamam_en, 1));
			}
		}
		// Eight open-close cycles of 0.1 s each way move the mouth for about 1.6 s. The object
		// named Jezyk is looked up on every step.
		int i = 0;
		while (i < 8)
		{
			Vector3 tongueScaleUp = GameObject.Find("Jezyk").transform.localScale;
			tongueScaleUp.y = 0.06f;
			GameObject.Find("Jezyk").transform.localScale = tongueScaleUp;
			yield return new WaitForSeconds(0.1f);
			Vector3 tongueScaleDown = GameObject.Find("Jezyk").transform.localScale;
			tongueScaleDown.y = 0.02f;
			GameObject.Find("Jezyk").transform.localScale = tongueScaleDown;
			yield return new WaitForSeconds(0.1f);
			i++;
		}
	}

	/// <summary>
	/// Flashes low bars. After half a second, each stat under 30 has its bar set to a fixed height
	/// of 7 percent of the screen height; half a second later hack_save redraws every bar at its
	/// stat-based height. On a 1920-pixel-tall screen: 1920*7/100 = 134, and *100/100 leaves 134.
	/// </summary>
	public virtual IEnumerator check_menu_bars()
	{
		// Update starts this on many pulse frames, and the guard lets one flash run at a time.
		if (one_check_menu_bars == 0)
		{
			one_check_menu_bars = 1;
			yield return new WaitForSeconds(0.5f);
			if (food < 30)
			{
				Rect foodInset = GUI_Food.GetComponent<GUITexture>().pixelInset;
				foodInset.height = Screen.height * 7 / 100 * 100 / 100;
				GUI_Food.GetComponent<GUITexture>().pixelInset = foodInset;
			}
			if (health < 30)
			{
				Rect healthInset = GUI_Health.GetComponent<GUITexture>().pixelInset;
				healthInset.height = Screen.height * 7 / 100 * 100 / 100;
				GUI_Health.GetComponent<GUITexture>().pixelInset = healthInset;
			}
			if (energy < 30)
			{
				Rect energyInset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
				energyInset.height = Screen.height * 7 / 100 * 100 / 100;
				GUI_Energy.GetComponent<GUITexture>().pixelInset = energyInset;
			}
			if (play < 30)
			{
				Rect playInset = GUI_Pou.GetComponent<GUITexture>().pixelInset;
				playInset.height = Screen.height * 7 / 100 * 100 / 100;
				GUI_Pou.GetComponent<GUITexture>().pixelInset = playInset;
			}
			yield return new WaitForSeconds(0.5f);
			// hack_save ends in GUI_Refresh, which puts the bars back to their proportional
			// heights.
			hack_save();
			one_check_menu_bars = 0;
		}
	}

	/// <summary>
	/// Hides the banner only while it is marked shown, so the call Update makes on every pulse
	/// frame reaches the ad component once.
	/// </summary>
	public virtual void hide_adds()
	{
		if (adds_on == 1)
		{
			UnityEngine.Debug.Log("wylacz reklame");
			admob.HideBanner();
			adds_on = 0;
		}
	}

	/// <summary>
	/// Shows the banner only while it is marked hidden. It does not set adds_on itself; Update sets
	/// it to 1 right after the call.
	/// </summary>
	public virtual void show_adds()
	{
		if (adds_on == 0)
		{
			UnityEngine.Debug.Log("wlacz reklame");
			admob.ShowBanner();
		}
	}

	/// <summary>
	/// Vibration, the pulse coroutines and the escape key run every frame. Ball distance and the
	/// banner check run on sometimes01 frames. The mess timer, illness check, fall reset, blinking
	/// and bar flash start only when sometimes01 and sometimes07 are raised in the same frame.
	/// </summary>
	public virtual void Update()
	{
		if (sometimes01)
		{
			distance_ball = Vector3.Distance(ball.position, Pou.position);
			if (menu == "shit")
			{
				hide_adds();
				// Setting adds_on right after each call is what makes hide_adds and show_adds act
				// once per change of menu.
				adds_on = 0;
			}
			else
			{
				show_adds();
				adds_on = 1;
			}
			if (sometimes07)
			{
				StartCoroutine_Auto(Fart());
				Check_ill();
				Pou_position();
				StartCoroutine_Auto(Oko_mruga());
				StartCoroutine_Auto(check_menu_bars());
			}
		}
		// Sometimes runs after the gated block, so the flags read above are the ones left by the
		// previous pulse runs.
		vibrations_real();
		Sometimes();
		QQuit();
	}

	/// <summary>
	/// Says no at most once per 2 seconds. OnGUI starts this on every GUI event while a full health
	/// or fridge menu is open, and the guard keeps it to one clip per window.
	/// </summary>
	public virtual IEnumerator SayNo()
	{
		if (oneSayNo)
		{
			oneSayNo = false;
			StartCoroutine_Auto(say_to_me("no.wav"));
			yield return new WaitForSeconds(2);
			oneSayNo = true;
		}
	}

	/// <summary>
	/// Plays im and then poor a second apart. The guard spans the whole 3 seconds, so further shop
	/// taps add no voice until it ends.
	/// </summary>
	public virtual IEnumerator SayPoor()
	{
		if (oneSayPoor)
		{
			oneSayPoor = false;
			StartCoroutine_Auto(say_to_me("im.wav"));
			yield return new WaitForSeconds(1);
			StartCoroutine_Auto(say_to_me("poor.wav"));
			yield return new WaitForSeconds(2);
			oneSayPoor = true;
		}
	}

	/// <summary>
	/// Runs each frame. A ball below y -10 goes back to (30, 10, -10) with a whistle, and the pet's
	/// yaw is zeroed so it keeps facing the same way. Each of the five pulse coroutines returns at
	/// once if its previous run is still waiting.
	/// </summary>
	public virtual void Sometimes()
	{
		if (!(ball.position.y >= -10f))
		{
			Pou.GetComponent<AudioSource>().PlayOneShot(gwizdek_sound, 0.7f / GetComponent<AudioSource>().volume);
			ball.position = new Vector3(30f, 10f, -10f);
		}
		Vector3 eulerAngles = Pou.eulerAngles;
		eulerAngles.y = 0;
		Pou.eulerAngles = eulerAngles;
		StartCoroutine_Auto(Sometimes01());
		StartCoroutine_Auto(Sometimes03());
		StartCoroutine_Auto(Sometimes05());
		StartCoroutine_Auto(Sometimes07());
		StartCoroutine_Auto(Sometimes1());
	}

	/// <summary>
	/// Each run clears the flag and adds 0.1; when the sum passes the threshold, it resets the sum
	/// and raises the flag until the next run about 0.1 s later. With the 0.1 threshold, the first
	/// run gives 0.1, which is not above 0.1, so the flag stays down. The second run gives 0.2 and
	/// raises it, so the flag alternates between runs.
	/// </summary>
	public virtual IEnumerator Sometimes01()
	{
		if (one_sometimes01)
		{
			one_sometimes01 = false;
			sometimes01 = false;
			sometimes01_time += 0.1f;
			if (!(sometimes01_time <= 0.1f))
			{
				sometimes01_time = 0;
				sometimes01 = true;
			}
			yield return new WaitForSeconds(0.1f);
			one_sometimes01 = true;
		}
	}

	/// <summary>
	/// Same pulse as Sometimes01 with a 0.3 threshold, so the flag rises once every few runs
	/// instead of every other run.
	/// </summary>
	public virtual IEnumerator Sometimes03()
	{
		if (one_sometimes03)
		{
			one_sometimes03 = false;
			sometimes03 = false;
			sometimes03_time += 0.1f;
			if (!(sometimes03_time <= 0.3f))
			{
				sometimes03_time = 0;
				sometimes03 = true;
			}
			yield return new WaitForSeconds(0.1f);
			one_sometimes03 = true;
		}
	}

	/// <summary>
	/// Same pulse with a 0.5 threshold.
	/// </summary>
	public virtual IEnumerator Sometimes05()
	{
		if (one_sometimes05)
		{
			one_sometimes05 = false;
			sometimes05 = false;
			sometimes05_time += 0.1f;
			if (!(sometimes05_time <= 0.5f))
			{
				sometimes05_time = 0;
				sometimes05 = true;
			}
			yield return new WaitForSeconds(0.1f);
			one_sometimes05 = true;
		}
	}

	/// <summary>
	/// Same pulse with a 0.7 threshold. Update needs this flag raised in the same frame as
	/// sometimes01 before it starts its periodic checks.
	/// </summary>
	public virtual IEnumerator Sometimes07()
	{
		if (one_sometimes07)
		{
			one_sometimes07 = false;
			sometimes07 = false;
			sometimes07_time += 0.1f;
			if (!(sometimes07_time <= 0.7f))
			{
				sometimes07_time = 0;
				sometimes07 = true;
			}
			yield return new WaitForSeconds(0.1f);
			one_sometimes07 = true;
		}
	}

	/// <summary>
	/// Same pulse with a 1 second threshold. The pool reads this flag to pace cleaning.
	/// </summary>
	public virtual IEnumerator Sometimes1()
	{
		if (one_sometimes1)
		{
			one_sometimes1 = false;
			sometimes1 = false;
			sometimes1_time += 0.1f;
			if (!(sometimes1_time <= 1f))
			{
				sometimes1_time = 0;
				sometimes1 = true;
			}
			yield return new WaitForSeconds(0.1f);
			one_sometimes1 = true;
		}
	}

	/// <summary>
	/// Reacts to whatever the pet's CharacterController touches, but only on frames where
	/// sometimes01 is raised, which thins out repeated hits from continuous contact. The tag either
	/// selects a menu panel or applies an effect directly, and effects that change counters save
	/// through hack_save at once.
	/// </summary>
	public virtual void OnControllerColliderHit(ControllerColliderHit hit)
	{
		if (sometimes01)
		{
			if (hit.gameObject.tag == "Untagged")
			{
				menu = "none";
			}
			if (hit.gameObject.tag == "Piano")
			{
				menu = "Piano";
			}
			if (hit.gameObject.tag == "Percussion")
			{
				menu = "Percussion";
			}
			// Coins are destroyed on touch and give 7 money and 5 play.
			if (hit.gameObject.tag == "money")
			{
				UnityEngine.Object.Destroy(hit.collider.gameObject);
				find_coin++;
				money += 7;
				StartCoroutine_Auto(play_sound(gold, 1));
				play += 5;
				hack_save();
			}
			// Plain food is eaten on touch when money is above 1; money is checked here but not
			// spent.
			if (money > 1 && hit.gameObject.tag == "Food")
			{
				UnityEngine.Object.Destroy(hit.gameObject);
				food++;
				hack_save();
			}
			// 40 money buys 20 food. The object is not destroyed, so continued contact on later
			// pulse frames with at least 40 money buys again.
			if (money >= 40 && hit.gameObject.tag == "Food2")
			{
				food += 20;
				money -= 40;
				StartCoroutine_Auto(play_sound(cash_register, 0.6f));
				hack_save();
			}
			if (hit.gameObject.tag == "Play")
			{
				UnityEngine.Object.Destroy(hit.gameObject);
				play++;
				hack_save();
			}
			if (hit.gameObject.tag == "egg")
			{
				menu = "shop_egg";
			}
			if (hit.gameObject.tag == "health")
			{
				menu = "health";
			}
			if (hit.gameObject.tag == "hospital")
			{
				menu = "shop_hospital";
			}
			if (hit.gameObject.tag == "burger")
			{
				menu = "shop_burger";
			}
			if (hit.gameObject.tag == "sandwich")
			{
				menu = "shop_sandwich";
			}
			if (hit.gameObject.tag == "pizza")
			{
				menu = "shop_pizza";
			}
			if (hit.gameObject.tag == "chocolate")
			{
				menu = "shop_chocolate";
			}
			// The kick does not depend on the tag. Any hit while the ball is within 1.35 units
			// pushes it along the pet-to-ball line, plays the bounce sound and starts play_add(3,
			// 1). Because of play_add's guard, play rises by 3 at most once per second.
			if (!(distance_ball >= 1.35f))
			{
				ball.GetComponent<Rigidbody>().AddForce((ball.position - Pou.position) * ball_kick);
				StartCoroutine_Auto(OneSound(basket_sound, 1, 1));
				StartCoroutine_Auto(play_add(3, 1));
			}
			// The lounger raises energy and play by 1 each, with guard holds of 6 and 7 seconds,
			// and shuts the eyes. Once both reach exactly 100, the pet wakes and Zzz is hidden.
			if (hit.gameObject.tag == "lezak")
			{
				if (energy == 100 && play == 100)
				{
					sleep_now = false;
					Zzz.GetComponent<Renderer>().enabled = false;
				}
				else
				{
					StartCoroutine_Auto(energy_add(1, 6));
					StartCoroutine_Auto(play_add(1, 7));
					Vector3 leftEyeScale = Oko1.transform.localScale;
					leftEyeScale.y = 0.01f;
					Oko1.transform.localScale = leftEyeScale;
					Vector3 rightEyeScale = Oko2.transform.localScale;
					rightEyeScale.y = 0.01f;
					Oko2.transform.localScale = rightEyeScale;
					Zzz.GetComponent<Renderer>().enabled = true;
				}
			}
			else
			{
				sleep_now = false;
			}
			// The bed puts the pet to sleep while energy is below 100: energy rises by 1 per
			// 5-second hold and the room lights go off. Touching anything other than the bed
			// restores the lights and skybox through Pora_dnia and clears sleep; Zzz is hidden
			// unless the object is the lounger.
			if (hit.gameObject.tag == "bed")
			{
				menu = "bed";
				if (energy != 100)
				{
					StartCoroutine_Auto(energy_add(1, 5));
					puniam = 1;
					Zzz.GetComponent<Renderer>().enabled = true;
					sleep_now = true;
					Wlacznik_off();
				}
			}
			else
			{
				Pora_dnia();
				if (hit.gameObject.tag != "lezak")
				{
					Zzz.GetComponent<Renderer>().enabled = false;
				}
				sleep_now = false;
				puniam = 0;
			}
			// The pool adds play. On sometimes1 frames it restores the clean skin and removes one
			// mess, stopping at 0.
			if (hit.gameObject.tag == "basen")
			{
				menu = "basen";
				StartCoroutine_Auto(play_add(1, 3));
				if (sometimes1)
				{
					GameObject.Find("Brzuch").GetComponent<Renderer>().material.mainTexture = Pou_clear_skin;
					GameObject.Find("Nos").GetComponent<Renderer>().material.mainTexture = Pou_clear_skin;
					GameObject.Find("Glowa").GetComponent<Renderer>().material.mainTexture = Pou_clear_skin;
					if (shitted > 0)
					{
						shitted--;
					}
					PlayerPrefs.SetInt("shitted", shitted);
				}
			}
			else
			{
				SoapBubbles.GetComponent<Renderer>().enabled = false;
			}
			// Some tag checks from here on repeat ones above, and the repeated assignment gives
			// the same menu value.
			if (hit.gameObject.tag == "shit")
			{
				menu = "shit";
			}
			if (hit.gameObject.tag == "fridge")
			{
				menu = "fridge";
			}
			if (hit.gameObject.tag == "health")
			{
				menu = "health";
			}
			if (hit.gameObject.tag == "egg")
			{
				menu = "shop_egg";
			}
			if (hit.gameObject.tag == "burger")
			{
				menu = "shop_burger";
			}
			if (hit.gameObject.tag == "sandwich")
			{
				menu = "shop_sandwich";
			}
			if (hit.gameObject.tag == "pizza")
			{
				menu = "shop_pizza";
			}
			if (hit.gameObject.tag == "chocolate")
			{
				menu = "shop_chocolate";
			}
			if (hit.gameObject.tag == "hifi")
			{
				menu = "hifi";
			}
		}
	}

	/// <summary>
	/// Immediate-mode GUI, called for several events per frame, where GUI.Button returns true only
	/// on the event that completes a click. Positions are integer percentages of the screen, so on
	/// a 1080-pixel-wide screen Screen.width*3/100 is 32. Panels follow main_menu, menu_name,
	/// menu_minigame and the menu string, and purchases, uses and mess clearing end in hack_save.
	/// </summary>
	public virtual void OnGUI()
	{
		// While reklama is 1, this button covers the whole screen above the other controls, and
		// pressing it clears the flag early.
		if (reklama == 1 && GUI.Button(new Rect(0, 0, Screen.width, Screen.height), "X", Butt_Black))
		{
			reklama = 0;
		}
		if (main_menu == 1)
		{
			if (GUI.Button(new Rect(Screen.width * 3 / 100, Screen.height * 15 / 100, Screen.width * 25 / 100, Screen.height * 6 / 100), "MINI-GAME", Butt_Black))
			{
				menu_minigame = true;
				menu_name = false;
			}
			if (GUI.Button(new Rect(Screen.width * 30 / 100, Screen.height * 15 / 100, Screen.width * 15 / 100, Screen.height * 6 / 100), "<<", Butt_Black))
			{
				menu_minigame = false;
				menu_name = false;
				// Wraps 1 back to 10. From place2 onward each place puts the camera 15 units
				// further along x, at y 8 and z -8.
				jump_place--;
				if (jump_place == 0)
				{
					jump_place = 10;
				}
				if (jump_place == 1)
				{
					Pou.position = GameObject.Find("place1").transform.position;
					camera1.transform.position = new Vector3(28.1f, 8, -8);
				}
				if (jump_place == 2)
				{
					Pou.position = GameObject.Find("place2").transform.position;
					camera1.transform.position = new Vector3(43, 8, -8);
				}
				if (jump_place == 3)
				{
					Pou.position = GameObject.Find("place3").transform.position;
					camera1.transform.position = new Vector3(58, 8, -8);
				}
				if (jump_place == 4)
				{
					Pou.position = GameObject.Find("place4").transform.position;
					camera1.transform.position = new Vector3(73, 8, -8);
				}
				if (jump_place == 5)
				{
					Pou.position = GameObject.Find("place5").transform.position;
					camera1.transform.position = new Vector3(88, 8, -8);
				}
				if (jump_place == 6)
				{
					Pou.position = GameObject.Find("place6").transform.position;
					camera1.transform.position = new Vector3(103, 8, -8);
				}
				if (jump_place == 7)
				{
					Pou.position = GameObject.Find("place7").transform.position;
					camera1.transform.position = new Vector3(118, 8, -8);
				}
				if (jump_place == 8)
				{
					Pou.position = GameObject.Find("place8").transform.position;
					camera1.transform.position = new Vector3(133, 8, -8);
				}
				if (jump_place == 9)
				{
					Pou.position = GameObject.Find("place9").transform.position;
					camera1.transform.position = new Vector3(148, 8, -8);
				}
				if (jump_place == 10)
				{
					Pou.position = GameObject.Find("place10").transform.position;
					camera1.transform.position = new Vector3(163, 8, -8);
				}
			}
			if (GUI.Button(new Rect(Screen.width * 48 / 100, Screen.height * 15 / 100, Screen.width * 15 / 100, Screen.height * 6 / 100), ">>", Butt_Black))
			{
				menu_minigame = false;
				menu_name = false;
				// Wraps 10 to 1. Each place moves the pet to the object named placeN and the
				// camera to the matching x.
				jump_place++;
				if (jump_place == 11)
				{
					jump_place = 1;
				}
				if (jump_place == 1)
				{
					Pou.position = GameObject.Find("place1").transform.position;
					camera1.transform.position = new Vector3(28.1f, 8, -8);
				}
				if (jump_place == 2)
				{
					Pou.position = GameObject.Find("place2").transform.position;
					camera1.transform.position = new Vector3(43, 8, -8);
				}
				if (jump_place == 3)
				{
					Pou.position = GameObject.Find("place3").transform.position;
					camera1.transform.position = new Vector3(58, 8, -8);
				}
				if (jump_place == 4)
				{
					Pou.position = GameObject.Find("place4").transform.position;
					camera1.transform.position = new Vector3(73, 8, -8);
				}
				if (jump_place == 5)
				{
					Pou.position = GameObject.Find("place5").transform.position;
					camera1.transform.position = new Vector3(88, 8, -8);
				}
				if (jump_place == 6)
				{
					Pou.position = GameObject.Find("place6").transform.position;
					camera1.transform.position = new Vector3(103, 8, -8);
				}
				if (jump_place == 7)
				{
					Pou.position = GameObject.Find("place7").transform.position;
					camera1.transform.position = new Vector3(118, 8, -8);
				}
				if (jump_place == 8)
				{
					Pou.position = GameObject.Find("place8").transform.position;
					camera1.transform.position = new Vector3(133, 8, -8);
				}
				if (jump_place == 9)
				{
					Pou.position = GameObject.Find("place9").transform.position;
					camera1.transform.position = new Vector3(148, 8, -8);
				}
				if (jump_place == 10)
				{
					Pou.position = GameObject.Find("place10").transform.position;
					camera1.transform.position = new Vector3(163, 8, -8);
				}
			}
			// Toggles the name panel, closes the mini-game panel and saves the name and account
			// fields.
			if (GUI.Button(new Rect(Screen.width * 65 / 100, Screen.height * 15 / 100, Screen.width * 30 / 100, Screen.height * 6 / 100), pou_name, Butt_Black))
			{
				menu_name = !menu_name;
				menu_minigame = false;
				PlayerPrefs.SetString("pou_name", pou_name);
				PlayerPrefs.SetString("pou_email", pou_email);
				PlayerPrefs.SetString("pou_password", pou_password);
			}
		}
		if (menu_name)
		{
			GUI.Box(new Rect(Screen.width * 5 / 100, Screen.height * 25 / 100, Screen.width * 40 / 100, Screen.height * 15 / 100), "NAME", Butt_Black);
			// The text field caps the name at 12 characters.
			pou_name = GUI.TextField(new Rect(Screen.width * 7 / 100, Screen.height * 30 / 100, Screen.width * 35 / 100, Screen.height * 7 / 100), pou_name, 12, Butt_Black);
			// Age comes from durationInstall as computed in Start and is shown like 005d, 03h 07m.
			// The lines after it show launches, care time in minutes and cleanups.
			string stats = "STATS" + "\n" + "Age: " + durationInstall.Days.ToString("000") + "d, " + durationInstall.Hours.ToString("00") + "h " + durationInstall.Minutes.ToString("00") + "m" + "\n" + "Run: " + game_run + "\n" + "Time: " + time_carre_pou + "m" + "\n" + "Shit clear: " + shit + "\n";
			GUI.Box(new Rect(Screen.width * 50 / 100, Screen.height * 25 / 100, Screen.width * 45 / 100, Screen.height * 30 / 100), stats, Butt_Black);
			// The colour swatches are square, both sides 10 percent of the screen height. This one
			// stores yiellow, which Start treats as not violet and therefore yellow.
			if (GUI.Button(new Rect(Screen.width * 30 / 100, Screen.height * 60 / 100, Screen.height * 10 / 100, Screen.height * 10 / 100), string.Empty, Butt_Black))
			{
				GameObject.Find("Brzuch1").GetComponent<Renderer>().material.color = new Color(0.851f, 0.722f, 0.316f);
				PlayerPrefs.SetString("color_minion", "yiellow");
				UnityEngine.Debug.Log("zmienie kolor minionka1");
			}
			if (GUI.Button(new Rect(Screen.width * 50 / 100, Screen.height * 60 / 100, Screen.height * 10 / 100, Screen.height * 10 / 100), string.Empty, Butt_Black))
			{
				GameObject.Find("Brzuch1").GetComponent<Renderer>().material.color = new Color(0.828f, 0.628f, 0.96f);
				PlayerPrefs.SetString("color_minion", "violet");
				UnityEngine.Debug.Log("zmienie kolor minionka2");
			}
			if (GUI.Button(new Rect(Screen.width * 70 / 100, Screen.height * 50 / 100, Screen.width * 10 / 100, Screen.height * 6 / 100), "X", Butt_Black))
			{
				menu_name = false;
				PlayerPrefs.SetString("pou_name", pou_name);
				PlayerPrefs.SetString("pou_email", pou_email);
				PlayerPrefs.SetString("pou_password", pou_password);
				// A name under 2 characters becomes Player_ plus a number from 0 to 99998, saved
				// again under pou_name.
				if (pou_name.Length < 2)
				{
					pou_name = "Player_" + UnityEngine.Random.Range(0, 99999);
					PlayerPrefs.SetString("pou_name", pou_name);
				}
				PlayerPrefs.SetString("my_name", pou_name);
			}
		}
		if (menu_minigame)
		{
			if (GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 30 / 100, Screen.width * 25 / 100, Screen.height * 8 / 100), "SWING", Butt_Black))
			{
				// Exit saves time, sleep state and position before SLoadLevel switches scenes.
				Exit();
				StartCoroutine_Auto(SLoadLevel("99999Swing"));
			}
			if (GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 40 / 100, Screen.width * 25 / 100, Screen.height * 8 / 100), "FLAPPY", Butt_Black))
			{
				Exit();
				StartCoroutine_Auto(SLoadLevel("999999Flappy"));
			}
			if (GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 50 / 100, Screen.width * 25 / 100, Screen.height * 8 / 100), "SMASHER", Butt_Black))
			{
				Exit();
				StartCoroutine_Auto(SLoadLevel("9999Smasher"));
			}
			if (GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 60 / 100, Screen.width * 25 / 100, Screen.height * 8 / 100), "POTATY 3D", Butt_Black))
			{
				// Opens a store page; nothing is saved for this button.
				Application.OpenURL("market://details?id=com.example.potaty3d");
			}
			if (GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 70 / 100, Screen.width * 25 / 100, Screen.height * 8 / 100), "BACK", Butt_Black))
			{
				menu_minigame = false;
			}
		}
		// Clearing the mess adds 1 cleanup, 2 food and 10 money. It destroys the first object
		// found named Shit-Body(Clone) and takes one from shitted. menu returns to none, which
		// lets Update show the banner again.
		if (menu == "shit" && GUI.Button(new Rect(Screen.width * 35 / 100, Screen.height * 90 / 100, Screen.width * 30 / 100, Screen.height * 10 / 100), string.Empty, Butt_Clear))
		{
			menu_name = false;
			menu = "none";
			shit++;
			food += 2;
			StartCoroutine_Auto(say_to_me("amam.wav"));
			money += 10;
			hack_save();
			UnityEngine.Object.DestroyObject(GameObject.Find("Shit-Body(Clone)"));
			if (shitted > 0)
			{
				shitted--;
			}
			PlayerPrefs.SetInt("shitted", shitted);
		}
		// Eight white keys run across the bottom, each 12 percent wide. The four smaller black
		// keys replay notes 3 and 6.
		if (menu == "Piano")
		{
			if (GUI.Button(new Rect(Screen.width * 0 / 100, Screen.height * 75 / 100, Screen.width * 12 / 100, Screen.height * 16 / 100), message, Piano1))
			{
				StartCoroutine_Auto(Piano(1));
			}
			if (GUI.Button(new Rect(Screen.width * 12 / 100, Screen.height * 75 / 100, Screen.width * 12 / 100, Screen.height * 16 / 100), message, Piano1))
			{
				StartCoroutine_Auto(Piano(2));
			}
			if (GUI.Button(new Rect(Screen.width * 24 / 100, Screen.height * 75 / 100, Screen.width * 12 / 100, Screen.height * 16 / 100), message, Piano1))
			{
				StartCoroutine_Auto(Piano(3));
			}
			if (GUI.Button(new Rect(Screen.width * 36 / 100, Screen.height * 75 / 100, Screen.width * 12 / 100, Screen.height * 16 / 100), message, Piano1))
			{
				StartCoroutine_Auto(Piano(4));
			}
			if (GUI.Button(new Rect(Screen.width * 48 / 100, Screen.height * 75 / 100, Screen.width * 12 / 100, Screen.height * 16 / 100), message, Piano1))
			{
				StartCoroutine_Auto(Piano(5));
			}
			if (GUI.Button(new Rect(Screen.width * 60 / 100, Screen.height * 75 / 100, Screen.width * 12 / 100, Screen.height * 16 / 100), message, Piano1))
			{
				StartCoroutine_Auto(Piano(6));
			}
			if (GUI.Button(new Rect(Screen.width * 72 / 100, Screen.height * 75 / 100, Screen.width * 12 / 100, Screen.height * 16 / 100), message, Piano1))
			{
				StartCoroutine_Auto(Piano(7));
			}
			if (GUI.Button(new Rect(Screen.width * 84 / 100, Screen.height * 75 / 100, Screen.width * 12 / 100, Screen.height * 16 / 100), message, Piano1))
			{
				StartCoroutine_Auto(Piano(8));
			}
			if (GUI.Button(new Rect(Screen.width * 21 / 100, Screen.height * 75 / 100, Screen.width * 6 / 100, Screen.height * 8 / 100), message, Piano2))
			{
				StartCoroutine_Auto(Piano(3));
			}
			if (GUI.Button(new Rect(Screen.width * 33 / 100, Screen.height * 75 / 100, Screen.width * 6 / 100, Screen.height * 8 / 100), message, Piano2))
			{
				StartCoroutine_Auto(Piano(3));
			}
			if (GUI.Button(new Rect(Screen.width * 69 / 100, Screen.height * 75 / 100, Screen.width * 6 / 100, Screen.height * 8 / 100), message, Piano2))
			{
				StartCoroutine_Auto(Piano(6));
			}
			if (GUI.Button(new Rect(Screen.width * 81 / 100, Screen.height * 75 / 100, Screen.width * 6 / 100, Screen.height * 8 / 100), message, Piano2))
			{
				StartCoroutine_Auto(Piano(6));
			}
		}
		if (menu == "Percussion")
		{
			// The pads are square: both sides use 20 percent of the screen width.
			if (GUI.Button(new Rect(Screen.width * 0 / 100, Screen.height * 60 / 100, Screen.width * 20 / 100, Screen.width * 20 / 100), message, Piano3))
			{
				StartCoroutine_Auto(Piano(10));
			}
			if (GUI.Button(new Rect(Screen.width * 10 / 100, Screen.height * 70 / 100, Screen.width * 20 / 100, Screen.width * 20 / 100), message, Piano3))
			{
				StartCoroutine_Auto(Piano(11));
			}
			if (GUI.Button(new Rect(Screen.width * 30 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.width * 20 / 100), message, Piano3))
			{
				StartCoroutine_Auto(Piano(12));
			}
			if (GUI.Button(new Rect(Screen.width * 50 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.width * 20 / 100), message, Piano3))
			{
				StartCoroutine_Auto(Piano(13));
			}
			if (GUI.Button(new Rect(Screen.width * 70 / 100, Screen.height * 70 / 100, Screen.width * 20 / 100, Screen.width * 20 / 100), message, Piano3))
			{
				StartCoroutine_Auto(Piano(14));
			}
			if (GUI.Button(new Rect(Screen.width * 80 / 100, Screen.height * 60 / 100, Screen.width * 20 / 100, Screen.width * 20 / 100), message, Piano3))
			{
				StartCoroutine_Auto(Piano(15));
			}
		}
		// Health items are offered only while health is under 100. A use can overshoot, for
		// example 95 + 10 = 105, and hack_save's upper clamp brings it back to 100.
		if (menu == "health")
		{
			if (health < 100)
			{
				if (GUI.Button(new Rect(Screen.width * 20 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), health10 + "x\n+10%", Butt_Black))
				{
					if (health10 >= 1)
					{
						health += 10;
						health10--;
						StartCoroutine_Auto(say_to_me("health.wav"));
						hack_save();
					}
					else
					{
						StartCoroutine_Auto(say_to_me("poor.wav"));
					}
				}
				if (GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), health25 + "x\n+25%", Butt_Black))
				{
					if (health25 >= 1)
					{
						health += 25;
						health25--;
						StartCoroutine_Auto(say_to_me("health.wav"));
						hack_save();
					}
					else
					{
						StartCoroutine_Auto(say_to_me("poor.wav"));
					}
				}
				if (GUI.Button(new Rect(Screen.width * 60 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), health50 + "x\n+50%", Butt_Black))
				{
					if (health50 >= 1)
					{
						health += 50;
						health50--;
						StartCoroutine_Auto(say_to_me("health.wav"));
						hack_save();
					}
					else
					{
						StartCoroutine_Auto(say_to_me("poor.wav"));
					}
				}
			}
			else
			{
				StartCoroutine_Auto(SayNo());
			}
		}
		// Food is offered while food is under 130. A meal can push it over, and hack_save then
		// lowers it to 130; at 130 or more the pet says no instead.
		if (menu == "fridge")
		{
			if (food < 130)
			{
				if (GUI.Button(new Rect(Screen.width * 0 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 12 / 100), fridge_egg + "x\n" + EGG + "\n+7%", Butt_Black))
				{
					if (fridge_egg == 0)
					{
						StartCoroutine_Auto(say_to_me("poor.wav"));
					}
					else
					{
						fridge_egg--;
						StartCoroutine_Auto(say_to_me("amam.wav"));
						food += 7;
						hack_save();
					}
				}
				if (GUI.Button(new Rect(Screen.width * 20 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 12 / 100), fridge_sandwich + "x\n" + SANDWICH + "\n+10%", Butt_Black))
				{
					if (fridge_sandwich == 0)
					{
						StartCoroutine_Auto(say_to_me("poor.wav"));
					}
					else
					{
						fridge_sandwich--;
						StartCoroutine_Auto(say_to_me("amam.wav"));
						food += 10;
						hack_save();
					}
				}
				if (GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 12 / 100), fridge_burger + "x\n" + BURGER + "\n+15%", Butt_Black))
				{
					if (fridge_burger == 0)
					{
						StartCoroutine_Auto(say_to_me("poor.wav"));
					}
					else
					{
						fridge_burger--;
						StartCoroutine_Auto(say_to_me("amam.wav"));
						food += 15;
						hack_save();
					}
				}
				if (GUI.Button(new Rect(Screen.width * 60 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 12 / 100), fridge_pizza + "x\nPIZZA\n+25%", Butt_Black))
				{
					if (fridge_pizza == 0)
					{
						StartCoroutine_Auto(say_to_me("poor.wav"));
					}
					else
					{
						fridge_pizza--;
						StartCoroutine_Auto(say_to_me("amam.wav"));
						food += 25;
						hack_save();
					}
				}
				if (GUI.Button(new Rect(Screen.width * 80 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 12 / 100), fridge_chocolate + "x\n" + CHOCOLATE + "\n+20%", Butt_Black))
				{
					if (fridge_chocolate == 0)
					{
						StartCoroutine_Auto(say_to_me("poor.wav"));
					}
					else
					{
						fridge_chocolate--;
						StartCoroutine_Auto(say_to_me("amam.wav"));
						food += 20;
						hack_save();
					}
				}
			}
			else
			{
				StartCoroutine_Auto(SayNo());
			}
		}
		// Hospital purchases add to the health item stock: 19, 30 and 50 money buy the +10, +25
		// and +50 items.
		if (menu == "shop_hospital")
		{
			if (GUI.Button(new Rect(Screen.width * 15 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), "\n19$", Butt_Black))
			{
				if (money < 19)
				{
					StartCoroutine_Auto(say_to_me("poor.wav"));
				}
				else
				{
					money -= 19;
					StartCoroutine_Auto(play_sound(cash_register, 0.6f));
					health10++;
					hack_save();
				}
			}
			if (GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), "\n30$", Butt_Black))
			{
				if (money < 30)
				{
					StartCoroutine_Auto(say_to_me("poor.wav"));
				}
				else
				{
					money -= 30;
					StartCoroutine_Auto(play_sound(cash_register, 0.6f));
					health25++;
					hack_save();
				}
			}
			if (GUI.Button(new Rect(Screen.width * 65 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), "\n50$", Butt_Black))
			{
				if (money < 50)
				{
					StartCoroutine_Auto(say_to_me("poor.wav"));
				}
				else
				{
					money -= 50;
					StartCoroutine_Auto(play_sound(cash_register, 0.6f));
					health50++;
					hack_save();
				}
			}
		}
		// Food shops turn money into fridge stock: egg 7, sandwich 14, burger 18, pizza 25,
		// chocolate 22. Without enough money the pet says it is poor.
		if (menu == "shop_egg" && GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), "\n7$", Butt_Potaty))
		{
			if (money < 7)
			{
				StartCoroutine_Auto(SayPoor());
			}
			else
			{
				money -= 7;
				StartCoroutine_Auto(play_sound(cash_register, 0.6f));
				fridge_egg++;
				hack_save();
			}
		}
		if (menu == "shop_sandwich" && GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), "\n14$", Butt_Potaty))
		{
			if (money < 14)
			{
				StartCoroutine_Auto(SayPoor());
			}
			else
			{
				money -= 14;
				StartCoroutine_Auto(play_sound(cash_register, 0.6f));
				UnityEngine.Debug.Log("cash sound?");
				fridge_sandwich++;
				hack_save();
			}
		}
		if (menu == "shop_burger" && GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), "\n18$", Butt_Potaty))
		{
			if (money < 18)
			{
				StartCoroutine_Auto(SayPoor());
			}
			else
			{
				money -= 18;
				StartCoroutine_Auto(play_sound(cash_register, 0.6f));
				fridge_burger++;
				hack_save();
			}
		}
		if (menu == "shop_pizza" && GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), "\n25$", Butt_Potaty))
		{
			if (money < 25)
			{
				StartCoroutine_Auto(SayPoor());
			}
			else
			{
				money -= 25;
				StartCoroutine_Auto(play_sound(cash_register, 0.6f));
				fridge_pizza++;
				hack_save();
			}
		}
		if (menu == "shop_chocolate" && GUI.Button(new Rect(Screen.width * 40 / 100, Screen.height * 80 / 100, Screen.width * 20 / 100, Screen.height * 10 / 100), "\n22$", Butt_Potaty))
		{
			if (money < 22)
			{
				StartCoroutine_Auto(SayPoor());
			}
			else
			{
				money -= 22;
				StartCoroutine_Auto(play_sound(cash_register, 0.6f));
				fridge_chocolate++;
				hack_save();
			}
		}
		if (menu == "hifi")
		{
			if (GUI.Button(new Rect(Screen.width * 35 / 100, Screen.height * 80 / 100, Screen.width * 15 / 100, Screen.height * 10 / 100), "|>", Butt_Potaty))
			{
				// Steps the track from 1 to 5 and wraps 6 back to 1. The clip is set before Play,
				// so the new track starts from its beginning, and play_add gives 1 play per
				// one-second hold.
				hifi_music++;
				if (hifi_music == 0)
				{
					hifi_music = 4;
				}
				if (hifi_music == 6)
				{
					hifi_music = 1;
				}
				if (hifi_music == 1)
				{
					GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_drumbas;
				}
				if (hifi_music == 2)
				{
					GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_electro;
				}
				if (hifi_music == 3)
				{
					GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_rap;
				}
				if (hifi_music == 4)
				{
					GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_vocal;
				}
				if (hifi_music == 5)
				{
					GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_rock;
				}
				StartCoroutine_Auto(play_add(1, 1));
				hack_save();
				GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
			}
			if (GUI.Button(new Rect(Screen.width * 55 / 100, Screen.height * 80 / 100, Screen.width * 15 / 100, Screen.height * 10 / 100), "||", Butt_Black))
			{
				GameObject.Find("HiFi2").GetComponent<AudioSource>().Stop();
			}
		}
	}

	/// <summary>
	/// Plays one note or drum sound and adds play. Keys 1 to 8 are notes with a 0.15 s guard, keys
	/// 10 and up are percussion with a 0.05 s guard, and a tap during the guard is dropped.
	/// play_add holds its own guard for 1 s after notes and 2 s after drums, so taps at 0, 0.2 and
	/// 0.4 s add 1 play in total.
	/// </summary>
	public virtual IEnumerator Piano(int key)
	{
		if (one_piano == 1)
		{
			one_piano = 0;
			if (key == 1)
			{
				GetComponent<AudioSource>().PlayOneShot(do_snd, 1);
				StartCoroutine_Auto(play_add(1, 1));
			}
			if (key == 2)
			{
				GetComponent<AudioSource>().PlayOneShot(re_snd, 1);
				StartCoroutine_Auto(play_add(1, 1));
			}
			if (key == 3)
			{
				GetComponent<AudioSource>().PlayOneShot(mi_snd, 1);
				StartCoroutine_Auto(play_add(1, 1));
			}
			if (key == 4)
			{
				GetComponent<AudioSource>().PlayOneShot(fa_snd, 1);
				StartCoroutine_Auto(play_add(1, 1));
			}
			if (key == 5)
			{
				GetComponent<AudioSource>().PlayOneShot(so_snd, 1);
				StartCoroutine_Auto(play_add(1, 1));
			}
			if (key == 6)
			{
				GetComponent<AudioSource>().PlayOneShot(la_snd, 1);
				StartCoroutine_Auto(play_add(1, 1));
			}
			if (key == 7)
			{
				GetComponent<AudioSource>().PlayOneShot(si_snd, 1);
				StartCoroutine_Auto(play_add(1, 1));
			}
			if (key == 8)
			{
				GetComponent<AudioSource>().PlayOneShot(d2_snd, 1);
				StartCoroutine_Auto(play_add(1, 1));
			}
			if (key == 10)
			{
				GetComponent<AudioSource>().PlayOneShot(p1_snd, 1);
				StartCoroutine_Auto(play_add(1, 2));
			}
			if (key == 11)
			{
				GetComponent<AudioSource>().PlayOneShot(p2_snd, 1);
				StartCoroutine_Auto(play_add(1, 2));
			}
			if (key == 12)
			{
				GetComponent<AudioSource>().PlayOneShot(p3_snd, 1);
				StartCoroutine_Auto(play_add(1, 2));
			}
			if (key == 13)
			{
				GetComponent<AudioSource>().PlayOneShot(p4_snd, 1);
				StartCoroutine_Auto(play_add(1, 2));
			}
			if (key == 14)
			{
				GetComponent<AudioSource>().PlayOneShot(p5_snd, 1);
				StartCoroutine_Auto(play_add(1, 2));
			}
			if (key == 15)
			{
				GetComponent<AudioSource>().PlayOneShot(p6_snd, 1);
				StartCoroutine_Auto(play_add(1, 2));
			}
			if (key == 16)
			{
				GetComponent<AudioSource>().PlayOneShot(p7_snd, 1);
				StartCoroutine_Auto(play_add(1, 2));
			}
			if (key == 17)
			{
				GetComponent<AudioSource>().PlayOneShot(p8_snd, 1);
				StartCoroutine_Auto(play_add(1, 2));
			}
			if (key < 10)
			{
				yield return new WaitForSeconds(0.15f);
			}
			else
			{
				yield return new WaitForSeconds(0.05f);
			}
			one_piano = 1;
		}
	}

	/// <summary>
	/// Turns on the four lights named Point Light1 to Point Light4. Wlacznik_off turns the same
	/// four off when the pet goes to sleep.
	/// </summary>
	public virtual void Wlacznik_on()
	{
		GameObject.Find("Point Light1").GetComponent<Light>().enabled = true;
		GameObject.Find("Point Light2").GetComponent<Light>().enabled = true;
		GameObject.Find("Point Light3").GetComponent<Light>().enabled = true;
		GameObject.Find("Point Light4").GetComponent<Light>().enabled = true;
	}

	public virtual void Wlacznik_off()
	{
		GameObject.Find("Point Light1").GetComponent<Light>().enabled = false;
		GameObject.Find("Point Light2").GetComponent<Light>().enabled = false;
		GameObject.Find("Point Light3").GetComponent<Light>().enabled = false;
		GameObject.Find("Point Light4").GetComponent<Light>().enabled = false;
	}

	/// <summary>
	/// Turns the lights on and picks a skybox by local hour: 22 to 5 night, 6 to 9 morning, 10 to
	/// 13 and 14 to 17 the two day skies, 18 to 21 evening. At 7 the first test fails and hour
	/// &lt;= 9 selects the morning sky.
	/// </summary>
	public virtual void Pora_dnia()
	{
		Wlacznik_on();
		int hour = DateTime.Now.Hour;
		if (hour >= 22 || hour <= 5)
		{
			RenderSettings.skybox = Noc1_skybox;
		}
		else if (hour <= 9)
		{
			RenderSettings.skybox = Poranek_skybox;
		}
		else if (hour <= 13)
		{
			RenderSettings.skybox = Dzien1_skybox;
		}
		else if (hour <= 17)
		{
			RenderSettings.skybox = Dzien2_skybox;
		}
		else
		{
			RenderSettings.skybox = Wieczor_skybox;
		}
	}

	/// <summary>
	/// Timer for the next mess. It waits 30 to 119 whole seconds, then starts one_shit, and the
	/// guard keeps a single timer running while Update keeps starting this.
	/// </summary>
	public virtual IEnumerator Fart()
	{
		if (oneSayFart)
		{
			oneSayFart = false;
			yield return new WaitForSeconds(UnityEngine.Random.Range(30, 120));
			StartCoroutine_Auto(one_shit());
			oneSayFart = true;
		}
	}

	/// <summary>
	/// Makes a mess: a short vibration, dirty skins, one more shitted, an optional voice line and a
	/// 1.9-unit hop. After 1.5 s food drops by 3, and hack_save holds it at 0 or more.
	/// </summary>
	public virtual IEnumerator one_shit()
	{
		StartCoroutine_Auto(vibrations());
		GameObject.Find("Brzuch").GetComponent<Renderer>().material.mainTexture = Pou_shit_skin;
		GameObject.Find("Glowa").GetComponent<Renderer>().material.mainTexture = Pou_shit_skin;
		GameObject.Find("Nos").GetComponent<Renderer>().material.mainTexture = Pou_shit_skin;
		shitted++;
		PlayerPrefs.SetInt("shitted", shitted);
		if (can_speak_now)
		{
			StartCoroutine_Auto(say_to_me("fart.wav"));
		}
		Vector3 pouPosition = Pou.position;
		pouPosition.y = Pou.position.y + 1.9f;
		Pou.position = pouPosition;
		float randomX = UnityEngine.Random.Range(-0.5f, 0.5f);
		float randomZ = UnityEngine.Random.Range(-0.5f, 0.5f);
		// The spawn point is this component's transform plus up to half a unit on x and z, not the
		// pet's transform.
		Vector3 spawnPosition = new Vector3(transform.position.x + randomX, transform.position.y, transform.position.z + randomZ);
		UnityEngine.Object.Instantiate(objectToSpawn, spawnPosition, Quaternion.identity);
		yield return new WaitForSeconds(1);
		if (can_speak_now)
		{
			StartCoroutine_Auto(say_to_me("ofuck.wav"));
		}
		yield return new WaitForSeconds(0.5f);
		food -= 3;
		hack_save();
	}

	/// <summary>
	/// Adds the points at once, then holds the guard for the delay before saving. Calls during the
	/// hold add nothing, so the delay sets the maximum rate of gain.
	/// </summary>
	public virtual IEnumerator play_add(int play_point, int play_time_delay)
	{
		if (play_one)
		{
			play_one = false;
			play += play_point;
			yield return new WaitForSeconds(play_time_delay);
			hack_save();
			play_one = true;
		}
	}

	/// <summary>
	/// Same pattern as play_add for energy. The bed's energy_add(1, 5) gives at most 1 energy per 5
	/// seconds.
	/// </summary>
	public virtual IEnumerator energy_add(int energy_point, int energy_time_delay)
	{
		if (energy_one)
		{
			energy_one = false;
			energy += energy_point;
			yield return new WaitForSeconds(energy_time_delay);
			hack_save();
			energy_one = true;
		}
	}

	/// <summary>
	/// Plays a clip through the pet's AudioSource and blocks other play_sound calls until the wait
	/// ends. The wait length comes from the clip on this object's own AudioSource.
	/// </summary>
	public virtual IEnumerator play_sound(AudioClip play_sound, float volume)
	{
		if (one_play_sound)
		{
			one_play_sound = false;
			Pou.GetComponent<AudioSource>().clip = play_sound;
			Pou.GetComponent<AudioSource>().PlayOneShot(play_sound, volume);
			yield return new WaitForSeconds(GetComponent<AudioSource>().clip.length);
			one_play_sound = true;
		}
	}

	/// <summary>
	/// Plays the basket sound on the ball's AudioSource and blocks repeats for time_sound seconds.
	/// </summary>
	public virtual IEnumerator OneSound(AudioClip name, float volume, float time_sound)
	{
		if (one_sound_on)
		{
			one_sound_on = false;
			ball.GetComponent<AudioSource>().PlayOneShot(basket_sound, 1f / GetComponent<AudioSource>().volume);
			yield return new WaitForSeconds(time_sound);
			one_sound_on = true;
		}
	}

	/// <summary>
	/// Shows the thermometer while health is 20 or less.
	/// </summary>
	public virtual void Check_ill()
	{
		if (health > 20)
		{
			Termometr.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			Termometr.GetComponent<Renderer>().enabled = true;
		}
	}

	/// <summary>
	/// Raises on for 0.2 s, then keeps the guard for another 1.5 s, so a new vibration cannot start
	/// within 1.7 s of the last.
	/// </summary>
	public virtual IEnumerator vibrations()
	{
		if (one_vibr)
		{
			one_vibr = false;
			on = true;
			yield return new WaitForSeconds(0.2f);
			on = false;
			yield return new WaitForSeconds(1.5f);
			one_vibr = true;
		}
	}

	/// <summary>
	/// Called every frame from Update, so the device vibrates on each frame inside the 0.2 s
	/// window.
	/// </summary>
	public virtual void vibrations_real()
	{
		if (on)
		{
			Handheld.Vibrate();
		}
	}

	/// <summary>
	/// Applies the upper limits: food to 130 and the other three stats to 100. Each clamp calls
	/// hack_save again, which rewrites the clamped value. In that nested call nothing exceeds a
	/// limit, so the recursion stops after one level.
	/// </summary>
	public virtual void Pou_fat_overclock()
	{
		if (food > 130)
		{
			food = 130;
			hack_save();
		}
		if (health > 100)
		{
			health = 100;
			hack_save();
		}
		if (play > 100)
		{
			play = 100;
			hack_save();
		}
		if (energy > 100)
		{
			energy = 100;
			hack_save();
		}
	}

	/// <summary>
	/// Central save. It clamps the four stats at 0, writes every counter to PlayerPrefs, applies
	/// the upper clamp and redraws the GUI. Example: food 128 plus a pizza gives 153, which is
	/// written first; Pou_fat_overclock then sets 130 and saves again, and the bar shows 130.
	/// </summary>
	public virtual void hack_save()
	{
		if (food < 0)
		{
			food = 0;
		}
		if (health < 0)
		{
			health = 0;
		}
		if (play < 0)
		{
			play = 0;
		}
		if (energy < 0)
		{
			energy = 0;
		}
		PlayerPrefs.SetInt("food", food);
		PlayerPrefs.SetInt("health", health);
		PlayerPrefs.SetInt("play", play);
		PlayerPrefs.SetInt("money", money);
		PlayerPrefs.SetInt("energy", energy);
		PlayerPrefs.SetInt("fridge_chocolate", fridge_chocolate);
		PlayerPrefs.SetInt("fridge_pizza", fridge_pizza);
		PlayerPrefs.SetInt("fridge_sandwich", fridge_sandwich);
		PlayerPrefs.SetInt("fridge_burger", fridge_burger);
		PlayerPrefs.SetInt("fridge_egg", fridge_egg);
		PlayerPrefs.SetInt("health50", health50);
		PlayerPrefs.SetInt("health25", health25);
		PlayerPrefs.SetInt("health10", health10);
		PlayerPrefs.SetInt("bad_answer", bad_answer);
		PlayerPrefs.SetInt("good_answer", good_answer);
		PlayerPrefs.SetInt("level", level);
		PlayerPrefs.SetInt("goal_scores", goal_scores);
		PlayerPrefs.SetInt("shit", shit);
		PlayerPrefs.SetInt("find_coin", find_coin);
		PlayerPrefs.SetInt("krecik_found", krecik_found);
		PlayerPrefs.SetInt("time_carre_pou", time_carre_pou);
		Pou_fat_overclock();
		GUI_Refresh();
	}

	/// <summary>
	/// Writes the numbers into the text objects and sizes four bars with integer maths. On a
	/// 1080x1920 screen, (1080+1920)*2/3 = 2000 and *7/100 = 140. Food 50 then gives a bar
	/// 140*50/100 = 70 pixels tall, and food 130 gives 182.
	/// </summary>
	public virtual void GUI_Refresh()
	{
		GameObject.Find("GUI_Food").GetComponent<GUIText>().text = food.ToString();
		GameObject.Find("GUI_Health").GetComponent<GUIText>().text = health.ToString();
		GameObject.Find("GUI_Play").GetComponent<GUIText>().text = play.ToString();
		GameObject.Find("GUI_Energy").GetComponent<GUIText>().text = energy.ToString();
		GameObject.Find("GUI_Money").GetComponent<GUIText>().text = money.ToString();
		GameObject.Find("GUI_Level").GetComponent<GUIText>().text = level.ToString();
		GameObject.Find("GUI_Day").GetComponent<GUIText>().text = durationInstall.Days.ToString("00");
		GUI_Health2.GetComponent<GUIText>().text = health.ToString();
		Rect foodInset = GUI_Food.GetComponent<GUITexture>().pixelInset;
		foodInset.height = (Screen.width + Screen.height) * 2 / 3 * 7 / 100 * food / 100;
		GUI_Food.GetComponent<GUITexture>().pixelInset = foodInset;
		Rect healthInset = GUI_Health.GetComponent<GUITexture>().pixelInset;
		healthInset.height = (Screen.width + Screen.height) * 2 / 3 * 7 / 100 * health / 100;
		GUI_Health.GetComponent<GUITexture>().pixelInset = healthInset;
		Rect energyInset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
		energyInset.height = (Screen.width + Screen.height) * 2 / 3 * 7 / 100 * energy / 100;
		GUI_Energy.GetComponent<GUITexture>().pixelInset = energyInset;
		Rect playInset = GUI_Pou.GetComponent<GUITexture>().pixelInset;
		playInset.height = (Screen.width + Screen.height) * 2 / 3 * 7 / 100 * play / 100;
		GUI_Pou.GetComponent<GUITexture>().pixelInset = playInset;
	}

	/// <summary>
	/// A pet that has fallen below y -5 goes back to (0, 0, -10).
	/// </summary>
	public virtual void Pou_position()
	{
		if (!(Pou.position.y >= -5))
		{
			Pou.position = new Vector3(0, 0, -10);
		}
	}

	/// <summary>
	/// Awake with energy above 20, the eyes level out, wait 1 to 5 seconds, blink for 0.1 s and
	/// reopen to 0.09. With energy 20 or less they tilt by 15 degrees, blink after 1 s and stay
	/// half open at 0.03. While sleeping they are set shut on every call, with no guard.
	/// </summary>
	public virtual IEnumerator Oko_mruga()
	{
		if (!sleep_now)
		{
			if (energy > 20)
			{
				if (oko_mruga)
				{
					oko_mruga = false;
					Vector3 leftEyeAngles = Oko1.transform.eulerAngles;
					leftEyeAngles.z = 0;
					Oko1.transform.eulerAngles = leftEyeAngles;
					Vector3 rightEyeAngles = Oko2.transform.eulerAngles;
					rightEyeAngles.z = 0;
					Oko2.transform.eulerAngles = rightEyeAngles;
					yield return new WaitForSeconds(UnityEngine.Random.Range(1, 6));
					Vector3 leftEyeClosed = Oko1.transform.localScale;
					leftEyeClosed.y = 0.01f;
					Oko1.transform.localScale = leftEyeClosed;
					Vector3 rightEyeClosed = Oko2.transform.localScale;
					rightEyeClosed.y = 0.01f;
					Oko2.transform.localScale = rightEyeClosed;
					yield return new WaitForSeconds(0.1f);
					Vector3 leftEyeOpen = Oko1.transform.localScale;
					leftEyeOpen.y = 0.09f;
					Oko1.transform.localScale = leftEyeOpen;
					Vector3 rightEyeOpen = Oko2.transform.localScale;
					rightEyeOpen.y = 0.09f;
					Oko2.transform.localScale = rightEyeOpen;
					oko_mruga = true;
				}
			}
			else if (oko_mruga)
			{
				oko_mruga = false;
				Vector3 leftEyeAngles = Oko1.transform.eulerAngles;
				leftEyeAngles.z = 15;
				Oko1.transform.eulerAngles = leftEyeAngles;
				Vector3 rightEyeAngles = Oko2.transform.eulerAngles;
				rightEyeAngles.z = -15;
				Oko2.transform.eulerAngles = rightEyeAngles;
				yield return new WaitForSeconds(1);
				Vector3 leftEyeClosed = Oko1.transform.localScale;
				leftEyeClosed.y = 0.01f;
				Oko1.transform.localScale = leftEyeClosed;
				Vector3 rightEyeClosed = Oko2.transform.localScale;
				rightEyeClosed.y = 0.01f;
				Oko2.transform.localScale = rightEyeClosed;
				yield return new WaitForSeconds(0.1f);
				Vector3 leftEyeTired = Oko1.transform.localScale;
				leftEyeTired.y = 0.03f;
				Oko1.transform.localScale = leftEyeTired;
				Vector3 rightEyeTired = Oko2.transform.localScale;
				rightEyeTired.y = 0.03f;
				Oko2.transform.localScale = rightEyeTired;
				oko_mruga = true;
			}
		}
		else
		{
			Vector3 leftEyeSleep = Oko1.transform.localScale;
			leftEyeSleep.y = 0.01f;
			Oko1.transform.localScale = leftEyeSleep;
			Vector3 rightEyeSleep = Oko2.transform.localScale;
			rightEyeSleep.y = 0.01f;
			Oko2.transform.localScale = rightEyeSleep;
		}
		// The tear check runs when the eye sequence ends. It runs at once if the pet sleeps or
		// another sequence already holds the guard.
		if (food > 20)
		{
			Lzy.GetComponent<Renderer>().enabled = false;
		}
		else
		{
			Lzy.GetComponent<Renderer>().enabled = true;
		}
	}

	/// <summary>
	/// Sends the current stats once per Start. Strings are URL-escaped into the query and numbers
	/// are written as they are. The same values are mirrored first to PlayerPrefs under different
	/// key names. An error is only printed.
	/// </summary>
	public virtual IEnumerator postScore()
	{
		string addScoreUrl = "https://scores.example/api/addscore.php?";
		string highscore_url = addScoreUrl + "pou_name=" + WWW.EscapeURL(pou_name) + "&device=" + WWW.EscapeURL(device) + "&coins=" + money + "&day=" + durationInstall.Days + "&level=" + level + "&LANGUAGE=" + WWW.EscapeURL(LANGUAGE) + "&TimeInstall=" + WWW.EscapeURL(TimeInstall.ToString()) + "&game_run=" + game_run + "&time_carre_pou=" + time_carre_pou + "&bad_answer=" + bad_answer + "&good_answer=" + good_answer + "&goal_scores=" + goal_scores + "&find_coin=" + find_coin + "&krecik_found=" + krecik_found + "&shit=" + shit + "&Android_ID=" + WWW.EscapeURL(Android_ID);
		PlayerPrefs.SetString("PlayerName", pou_name);
		PlayerPrefs.SetInt("Scores", money);
		PlayerPrefs.SetInt("GameRun", game_run);
		PlayerPrefs.SetInt("time_carre_pou", time_carre_pou);
		// The account goes in the posted form, not in the address that servers log.
		WWWForm account = new WWWForm();
		account.AddField("pou_email", pou_email);
		account.AddField("pou_password", pou_password);
		WWW hs_post = new WWW(highscore_url, account);
		// Yielding the WWW object resumes the coroutine once the request finishes.
		yield return hs_post;
		if (!string.IsNullOrEmpty(hs_post.error))
		{
			print("There was an error posting the high score: " + hs_post.error);
		}
	}

	/// <summary>
	/// Hides the banner, waits 0.7 s and loads the scene by name. The callers in OnGUI run Exit
	/// first.
	/// </summary>
	public virtual IEnumerator SLoadLevel(string level)
	{
		admob.HideBanner();
		yield return new WaitForSeconds(0.7f);
		Application.LoadLevel(level);
	}

	/// <summary>
	/// Escape, which Unity also reports for the Android back button, saves through Exit and then
	/// quits.
	/// </summary>
	public virtual void QQuit()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			UnityEngine.Debug.Log("*****live.js - esc");
			Exit();
			Application.Quit();
		}
	}

	/// <summary>
	/// Saves what Start reads back: TimeStop, puniam and the pet position, plus TimeLastLongSleep
	/// while sleeping. It also returns screen sleep to the system setting. TimeStop is written
	/// twice, the second time with a fresh DateTime.Now.
	/// </summary>
	public virtual void Exit()
	{
		UnityEngine.Debug.Log("*****live.js - quit,load level 2");
		TimeStop = DateTime.Now;
		PlayerPrefs.SetString("TimeStop", TimeStop.ToString());
		if (puniam == 1)
		{
			PlayerPrefs.SetString("TimeLastLongSleep", DateTime.Now.ToString());
		}
		PlayerPrefs.SetInt("puniam", puniam);
		PlayerPrefs.SetFloat("Pou_x", Pou.position.x);
		PlayerPrefs.SetFloat("Pou_y", Pou.position.y);
		PlayerPrefs.SetFloat("Pou_z", Pou.position.z);
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		PlayerPrefs.SetString("TimeStop", DateTime.Now.ToString());
	}

	/// <summary>
	/// Resets both account fields to empty strings.
	/// </summary>
	public virtual void Main()
	{
		pou_email = string.Empty;
		pou_password = string.Empty;
	}
}
