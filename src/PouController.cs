/*
 * Runs the virtual pet's core loop in one MonoBehaviour. Start restores the saved stats, item
 * flags and position from PlayerPrefs, opens the walls the saved level allows, then checks the
 * network before syncing with the server. Hits from the pet's CharacterController go to
 * OnControllerColliderHit, which turns the touched object's tag into rewards, menu flags, shop
 * previews and rest or play effects. Stat changes go through hack_save, which clamps, persists and
 * redraws through GUI_Refresh, so the HUD and PlayerPrefs stay in step with the fields. Several
 * speech and sound coroutines are held to one run at a time by a guard field that they close on
 * entry and reopen after their last wait.
 */
using UnityEngine;
using System.Collections;

public partial class PouController : MonoBehaviour
{
	// Fields shared by every PouController piece. Scene references are filled in by the scene, as
	// the inspector would; guards that a routine tests before it runs start open (true, or 0 for
	// the int guards).

	// Labels. Main() overwrites them per device language; these English words stand where no
	// language block matches.
	public string AGE = "AGE: ", BAD = "BAD", BORING = "BORING", BURGER = "BURGER", CANT_SPEAK = "CAN'T\nSPEAK";
	/// <summary>
	/// A newline inside a label breaks it across lines in the GUI, so CLOSE_PION prints one letter
	/// per line and CANT_SPEAK or LEARN_WORD take two lines.
	/// </summary>
	public string CHOCOLATE = "CHOCOLATE", CILIA = "CILIA", CLEAR = "CLEAR", CLOSE = "CLOSE", CLOSE_PION = "C\nL\nO\nS\nE";
	public string CYLINDER = "CYLINDER", DOWNLOAD_FULL = "DOWNLOAD FULL VERSION", EGG = "EGG", ENERGY = "ENERGY", FOOD = "FOOD";
	public string FUN = "FUN", GLASSES = "GLASSES", GOAL = "GOAL: ", GOOD = "GOOD", HEALTH = "HEALTH", HUNGRY = "HUNGRY", IM = "I'M";
	public string INTERNET_NEED = "INTERNET NEEDED", I_NEED = "I NEED", LEARN_WORD = "LEARN\nWORD", MONEY = "MONEY";
	public string MONOCLE = "MONOCLE", MUSTACHE = "MUSTACHE", NAME_ME = "NAME ME", NAME_TRANSLATE = "NAME", NO = "NO";
	public string ONLY_ONCE_DAY = "ONLY ONCE A DAY", O_FUCK = "OH\nFUCK!", PASSWORD = "PASSWORD", PINK_GLASSES = "PINK\nGLASSES";
	public string POOR = "POOR", PRRR = "PRRR\n(FART)", REPLAY = "REPLAY", SANDWICH = "SANDWICH", SICK = "SICK", SLEEPY = "SLEEPY";
	public string SPEAK_INFO = "TOUCH A WORD AND SAY IT", SPEAK_NOW = "SPEAK\nNOW", STATS = "STATS", STUPID = "STUPID";
	public string SZAFA_PUSTA = "WARDROBE\nEMPTY", YOU_ARE = "YOU ARE", buy = "BUY", bad_reply = "BAD REPLY: ";
	public string coin_found = "COINS FOUND: ", game_starts = "GAME STARTS: ", good_reply = "GOOD REPLY: ";
	public string last_visit = "LAST VISIT:\n", mole_found = "MOLES FOUND: ", playing_time = "PLAYING TIME: ";
	public string scores_text = "SCORES", shit_clear = "SHIT CLEAR: ";

	// Other strings. OnGUI tests message == "", so it starts empty.
	public string Android_ID, device, LANGUAGE, addScoreUrl, highscoreUrl, menu_secret, menu_secret_kind;
	/// <summary>
	/// Start loads these three from PlayerPrefs, with the field's current value (null until set) as
	/// the fallback, and passes them to postScore once the internet check succeeds.
	/// </summary>
	public string pou_name, pou_email, pou_password, pstrFilename, serwer;
	public string message = "";

	// Scene references.
	public GUIStyle Butt_Black, Butt_Black2, Butt_Blue, Butt_Green, Butt_Red, Butt_Violet;
	public Font Font9, Font12, Font18, Font24, Font30, Font38;
	public GameObject Brzuch, Cooler, FPS, FPS2, GUI_Health2, SoapBubbles, Termometr, Zzz, leftEye, rightEye, tongue, poul_save;
	public GameObject Pointlight1, Pointlight2, Pointlight3, Pointlight4, Pointlight5, Pointlight6, Pointlight7, Pointlight8;
	public GameObject Pointlight9, Pointlight10, Pointlight11, Pointlight12, Pointlight13, Pointlight14, Pointlight15;
	public Transform ball, ball2, petTransform, objectToSpawn, PlaceSpawn;
	public GUITexture GUI_Food, GUI_Health, GUI_Energy, GUI_Pou;
	public Texture tv1, tv2, tv3, tv4;
	public AudioClip basket_sound, bell, cash_register, gold, gwizdek_sound, wow;
	public AudioClip music_drumbas, music_electro, music_rap, music_rock, music_vocal, sound;
	public GoogleMobileAdsDemoScript admob;
	public WWW hs_get, internet_test;
	public System.IO.FileStream fileStream;

	// Time.
	public System.DateTime TimeInstall, TimeNow, TimeStop;
	/// <summary>
	/// durationInstall feeds the day counter in GUI_Refresh and the gate in buy_me.
	/// durationSleepApp is set only when a TimeStop key exists; otherwise it keeps its zero
	/// default.
	/// </summary>
	public System.TimeSpan durationInstall, durationSleepApp;

	/// <summary>
	/// wait_collision is how long OnControllerColliderHit stays closed after an accepted hit. At
	/// its default of 0, the guard reopens after one frame.
	/// </summary>
	public float ScrollOffset, demo_y, wait_collision, distance_ball;

	// Stats, counters and state. pintHeaderSize is the WAV header WriteHeader fills in, and
	// pintOutputRate the rate learn_word records at.
	public int money = 100, jump_place = 1, ball_kick = 20, main_menu = 1;
	public int pintHeaderSize = 44, pintOutputRate = 44100;
	/// <summary>
	/// energy, food, health and play work as percentages. GUI_Refresh scales each bar so that 100
	/// gives the full height, and hack_save keeps them from going below 0.
	/// </summary>
	public int energy, food, health, play, level, shit, find_coin, krecik_found, goal_scores, game_run, time_carre_pou;
	public int health10, health25, health50, fridge_burger, fridge_chocolate, fridge_egg, fridge_pizza, fridge_sandwich;
	/// <summary>
	/// wczoraj and wczoraj_magic_box store only a day of the month, 1 to 31, not a full date. They
	/// are compared with TimeNow.Day.
	/// </summary>
	public int foodlost, healthlost, playlost, energylost, wczoraj, wczoraj_magic_box, time_play;
	public int a, b, x0, x1, x2, x3, matma1, matma2, bad_answer, good_answer;
	public int buy1, buy2, buy3, buy4, buy5, buy6, buy7, buy8, buy9, buy10;
	public int cam, one_cam, demo, internet, menu_buy_me, one_getscores, one_say_buy_me, puniam, say_word, scrool_on, speak_random;
	public int I_buy_czapka, I_buy_czapka2, I_buy_czapka3, I_buy_czapka4, I_buy_czapka5, I_buy_czapka6, I_buy_czapka7;
	public int I_buy_czapka8, I_buy_czapka9, I_buy_czapka10, I_buy_okular, I_buy_okulary, I_buy_okularyR, I_buy_rzesy, I_buy_wasik;
	/// <summary>
	/// Any I_have_* value other than 0 keeps that item's renderers on when the pet moves off its
	/// shop object. With 0, the item is hidden again on the next accepted hit.
	/// </summary>
	public int I_have_czapka, I_have_czapka2, I_have_czapka3, I_have_czapka4, I_have_czapka5, I_have_czapka6, I_have_czapka7;
	public int I_have_czapka8, I_have_czapka9, I_have_czapka10, I_have_okular, I_have_okulary, I_have_okularyR, I_have_rzesy, I_have_wasik;

	// Guards, open at start.
	public bool can_quit = true, mic_on = true, wlacznik_on = true, oko_mruga = true, play_one = true, energy_one = true;
	public bool one_adds = true, one_idle = true, one_message = true, one_on_controller_Hit = true, one_play_sound = true;
	public bool one_random = true, one_say_what_feel = true, one_sound_on = true, one_speak = true, one_tv = true, one_vibr = true;
	public bool oneSayFart = true, oneSayNo = true, oneSayPoor = true;
	/// <summary>
	/// can_speak starts false, so say_what_feel stays silent until it is set true.
	/// </summary>
	public bool can_speak, can_speak_now = true, go_jump_place, learn_on, pbooOutput, sleep_now, vibrating;

	// Menu flags, set while the pet touches the matching object.
	public bool menu_flappy, menu_fridge, menu_game, menu_health, menu_hifi, menu_matma, menu_name, menu_potaty_vs_shit;
	/// <summary>
	/// OnControllerColliderHit rewrites all of these except menu_name on each accepted hit. Each
	/// one tests its own tag, so at most one rewritten flag is true, and it reflects only the
	/// latest object touched.
	/// </summary>
	public bool menu_red_button, menu_school, menu_shit, menu_shop, menu_szafa, menu_tv, menu_wlacznik;
	public bool menu_shop_burger, menu_shop_chocolate, menu_shop_egg, menu_shop_health10, menu_shop_health25, menu_shop_health50;
	public bool menu_shop_pizza, menu_shop_sandwich, menu_shop_czapka, menu_shop_czapka2, menu_shop_czapka3, menu_shop_czapka4;
	public bool menu_shop_czapka5, menu_shop_czapka6, menu_shop_czapka7, menu_shop_czapka8, menu_shop_czapka9, menu_shop_czapka10;
	public bool menu_shop_okular, menu_shop_okulary, menu_shop_okularyR, menu_shop_rzesy, menu_shop_wasik;

	/// <summary>
	/// Runs after Main. Sets the device and time fields, reads back what this class saves (a key
	/// that PlayerPrefs lacks leaves its field as it is), takes down the walls of the saved level,
	/// counts the run, shows the HUD, and starts the internet and voice checks. Once the internet
	/// is found, on the first run on this device the profile the server holds for it comes back
	/// (testCoins) and the HUD shows it; then this one is sent.
	/// </summary>
	public virtual IEnumerator Start()
    {
        // Device identifier, model and language are read fresh on each start. LANGUAGE holds the
        // SystemLanguage enum name, such as "English".
        Android_ID = SystemInfo.deviceUniqueIdentifier;
        device = SystemInfo.deviceModel;
        LANGUAGE = Application.systemLanguage.ToString();
        TimeNow = System.DateTime.Now;
        // The install time is written only when the key is missing. It is therefore set once, on
        // the first run, and read back on every later run.
        if (!PlayerPrefs.HasKey("TimeInstall")) PlayerPrefs.SetString("TimeInstall", TimeNow.ToString());
        string install = PlayerPrefs.GetString("TimeInstall");
        // A stored value of exactly a two-digit day, two-digit month and four-digit year with
        // slashes parses in the invariant culture. Any other form, such as the date-and-time text
        // written just above, falls to DateTime.Parse in the current culture.
        if (!System.DateTime.TryParseExact(install, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out TimeInstall)) TimeInstall = System.DateTime.Parse(install);
        // The subtraction gives the elapsed span. GUI_Refresh shows only its whole Days, so after
        // 36 hours the counter reads 01.
        durationInstall = TimeNow - TimeInstall;
        if (PlayerPrefs.HasKey("TimeStop")) { TimeStop = System.DateTime.Parse(PlayerPrefs.GetString("TimeStop")); durationSleepApp = TimeNow - TimeStop; }
        food = PlayerPrefs.GetInt("food", food); health = PlayerPrefs.GetInt("health", health); play = PlayerPrefs.GetInt("play", play); money = PlayerPrefs.GetInt("money", money); energy = PlayerPrefs.GetInt("energy", energy);
        fridge_chocolate = PlayerPrefs.GetInt("fridge_chocolate", fridge_chocolate); fridge_pizza = PlayerPrefs.GetInt("fridge_pizza", fridge_pizza); fridge_sandwich = PlayerPrefs.GetInt("fridge_sandwich", fridge_sandwich); fridge_burger = PlayerPrefs.GetInt("fridge_burger", fridge_burger); fridge_egg = PlayerPrefs.GetInt("fridge_egg", fridge_egg);
        health50 = PlayerPrefs.GetInt("health50", health50); health25 = PlayerPrefs.GetInt("health25", health25); health10 = PlayerPrefs.GetInt("health10", health10); bad_answer = PlayerPrefs.GetInt("bad_answer", bad_answer); good_answer = PlayerPrefs.GetInt("good_answer", good_answer); level = PlayerPrefs.GetInt("level", level);
        goal_scores = PlayerPrefs.GetInt("goal_scores", goal_scores); shit = PlayerPrefs.GetInt("shit", shit); find_coin = PlayerPrefs.GetInt("find_coin", find_coin); krecik_found = PlayerPrefs.GetInt("krecik_found", krecik_found); time_carre_pou = PlayerPrefs.GetInt("time_carre_pou", time_carre_pou);
        I_buy_czapka = PlayerPrefs.GetInt("I_buy_czapka", I_buy_czapka); I_buy_czapka2 = PlayerPrefs.GetInt("I_buy_czapka2", I_buy_czapka2); I_buy_czapka3 = PlayerPrefs.GetInt("I_buy_czapka3", I_buy_czapka3); I_buy_czapka4 = PlayerPrefs.GetInt("I_buy_czapka4", I_buy_czapka4); I_buy_czapka5 = PlayerPrefs.GetInt("I_buy_czapka5", I_buy_czapka5);
        I_buy_czapka6 = PlayerPrefs.GetInt("I_buy_czapka6", I_buy_czapka6); I_buy_czapka7 = PlayerPrefs.GetInt("I_buy_czapka7", I_buy_czapka7); I_buy_czapka8 = PlayerPrefs.GetInt("I_buy_czapka8", I_buy_czapka8); I_buy_czapka9 = PlayerPrefs.GetInt("I_buy_czapka9", I_buy_czapka9); I_buy_czapka10 = PlayerPrefs.GetInt("I_buy_czapka10", I_buy_czapka10);
        I_buy_okular = PlayerPrefs.GetInt("I_buy_okular", I_buy_okular); I_buy_okulary = PlayerPrefs.GetInt("I_buy_okulary", I_buy_okulary); I_buy_okularyR = PlayerPrefs.GetInt("I_buy_okularyR", I_buy_okularyR); I_buy_rzesy = PlayerPrefs.GetInt("I_buy_rzesy", I_buy_rzesy); I_buy_wasik = PlayerPrefs.GetInt("I_buy_wasik", I_buy_wasik);
        I_have_czapka = PlayerPrefs.GetInt("I_have_czapka", I_have_czapka); I_have_czapka2 = PlayerPrefs.GetInt("I_have_czapka2", I_have_czapka2); I_have_czapka3 = PlayerPrefs.GetInt("I_have_czapka3", I_have_czapka3); I_have_czapka4 = PlayerPrefs.GetInt("I_have_czapka4", I_have_czapka4); I_have_czapka5 = PlayerPrefs.GetInt("I_have_czapka5", I_have_czapka5);
        I_have_czapka6 = PlayerPrefs.GetInt("I_have_czapka6", I_have_czapka6); I_have_czapka7 = PlayerPrefs.GetInt("I_have_czapka7", I_have_czapka7); I_have_czapka8 = PlayerPrefs.GetInt("I_have_czapka8", I_have_czapka8); I_have_czapka9 = PlayerPrefs.GetInt("I_have_czapka9", I_have_czapka9); I_have_czapka10 = PlayerPrefs.GetInt("I_have_czapka10", I_have_czapka10);
        I_have_okular = PlayerPrefs.GetInt("I_have_okular", I_have_okular); I_have_okulary = PlayerPrefs.GetInt("I_have_okulary", I_have_okulary); I_have_okularyR = PlayerPrefs.GetInt("I_have_okularyR", I_have_okularyR); I_have_rzesy = PlayerPrefs.GetInt("I_have_rzesy", I_have_rzesy); I_have_wasik = PlayerPrefs.GetInt("I_have_wasik", I_have_wasik);
        pou_name = PlayerPrefs.GetString("pou_name", pou_name); pou_email = PlayerPrefs.GetString("pou_email", pou_email); pou_password = PlayerPrefs.GetString("pou_password", pou_password);
        wczoraj = PlayerPrefs.GetInt("wczoraj", wczoraj); wczoraj_magic_box = PlayerPrefs.GetInt("wczoraj_magic_box", wczoraj_magic_box); puniam = PlayerPrefs.GetInt("puniam", puniam); demo = PlayerPrefs.GetInt("demo", demo);
        // Each axis falls back on its own to the current scene position, so a save that lacks only
        // Pou_y keeps the scene's y.
        petTransform.transform.position = new Vector3(PlayerPrefs.GetFloat("Pou_x", petTransform.transform.position.x), PlayerPrefs.GetFloat("Pou_y", petTransform.transform.position.y), PlayerPrefs.GetFloat("Pou_z", petTransform.transform.position.z));
        // This must run after level is loaded, because it opens every wall up to that level.
        Destroy_Sciana();
        // GetInt returns 0 for a missing key, so the first run on a device counts as 1. The
        // first-run test below depends on this.
        game_run = PlayerPrefs.GetInt("game_run") + 1;
        PlayerPrefs.SetInt("game_run", game_run);
        GUI_Refresh();
        // This is started without waiting, so the voice check runs alongside the internet check.
        StartCoroutine(check_can_say());
        // Yielding on the started coroutine suspends Start until Internet_connection finishes.
        // internet is therefore read below only after that check has completed.
        yield return StartCoroutine(Internet_connection());
        if (internet == 1)
        {
            if (game_run == 1) { yield return StartCoroutine(testCoins()); GUI_Refresh(); }
            StartCoroutine(postScore(pou_name, pou_email, pou_password));
        }
    }

	/// <summary>
	/// Clamps the four needs at 0 and saves every stat and counter to PlayerPrefs under its own
	/// name, then resizes the belly and redraws the labels and bars.
	/// </summary>
	public virtual void hack_save()
    {
        // Only the lower bound is enforced, and only for these four. money and the counters are
        // saved as they stand.
        if (food < 0) food = 0;
        if (health < 0) health = 0;
        if (play < 0) play = 0;
        if (energy < 0) energy = 0;
        // Each key here must match the name Start reads. Changing one side alone makes the next
        // start fall back to the field's default.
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
        // Pou_fat_overclock calls hack_save again only after it has clamped a stat, so that
        // second call finds nothing to clamp and the chain stops there.
        Pou_fat_overclock();
        GUI_Refresh();
    }

	/// <summary>
	/// Called on a level-up. The walls (sciana) that stop the pet are tagged need_level_1, _2, _3,
	/// _5 and _8; every wall whose level is at or below the current level is destroyed, and the
	/// walls for higher levels stay.
	/// </summary>
	public virtual void Destroy_Sciana()
    {
        // With level 4, the walls for 1, 2 and 3 go and those for 5 and 8 stay. Levels 4, 6 and 7
        // open nothing new, and level 0 destroys nothing. Every tag built from this list must
        // exist in the Tag Manager, because FindGameObjectsWithTag throws on an undefined tag.
        int[] wall_levels = { 1, 2, 3, 5, 8 };
        foreach (int wall_level in wall_levels)
        {
            if (wall_level <= level)
            {
                // Destroy takes effect at the end of the frame, so each tag is looked up once and
                // every wall found is destroyed, rather than looking walls up one at a time.
                foreach (GameObject sciana in GameObject.FindGameObjectsWithTag("need_level_" + wall_level))
                    Destroy(sciana);
            }
        }
    }

	/// <summary>
	/// Looks up each HUD object by name on every call, so a renamed scene object makes Find return
	/// null and the refresh fails there. Text values come straight from the fields. The day counter
	/// pads to two digits: 7 shows as 07, 123 as 123.
	/// </summary>
	public virtual void GUI_Refresh ()
    {
		GameObject.Find("GUI_Food").GetComponent<GUIText>().text = ""+food;
		GameObject.Find("GUI_Health").GetComponent<GUIText>().text = ""+health;
		GameObject.Find("GUI_Play").GetComponent<GUIText>().text = ""+play;
		GameObject.Find("GUI_Energy").GetComponent<GUIText>().text = ""+energy;
		GameObject.Find("GUI_Money").GetComponent<GUIText>().text = ""+money;
		GameObject.Find("GUI_Level").GetComponent<GUIText>().text = ""+level;
		GameObject.Find("GUI_Day").GetComponent<GUIText>().text = ""+durationInstall.Days.ToString("00");
		GameObject.Find("Goal_scores").GetComponent<TextMesh>().text = ""+goal_scores;
		GUI_Health2.GetComponent<GUIText>().text = ""+health;
		

// This is integer arithmetic, evaluated left to right. A 1280 by 720 screen gives 2000*2 = 4000,
// /3 = 1333, *7 = 9331, /100 = 93 pixels as the full bar height. It is recomputed on every call,
// so a new screen size takes effect on the next refresh.
var regulation = (Screen.width+Screen.height)*2/3 *7/100;
		// The full height is scaled by the stat as a percentage: food 50 on that screen gives
		// 93*50/100 = 46 pixels, truncated.
		var food_height = regulation*food/100;
		// pixelInset is a Rect struct returned by value, so it is copied, changed and assigned
		// back. Setting height on the property directly would not compile.
		Rect foodInset = GUI_Food.GetComponent<GUITexture>().pixelInset;
		foodInset.height = food_height;
		GUI_Food.GetComponent<GUITexture>().pixelInset = foodInset;
		var health_height = regulation*health/100;
		Rect healthInset = GUI_Health.GetComponent<GUITexture>().pixelInset;
		healthInset.height = health_height;
		GUI_Health.GetComponent<GUITexture>().pixelInset = healthInset;
		var energy_height = regulation*energy/100;
		Rect energyInset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
		energyInset.height = energy_height;
		GUI_Energy.GetComponent<GUITexture>().pixelInset = energyInset;
		var play_height = regulation*play/100;
		// The play stat drives the GUI_Pou bar.
		Rect playInset = GUI_Pou.GetComponent<GUITexture>().pixelInset;
		playInset.height = play_height;
		GUI_Pou.GetComponent<GUITexture>().pixelInset = playInset;


    }
    /// <summary>
    /// Speaks a fixed sequence, one run at a time. The int guard closes on entry, and the clips
    /// start 2 seconds apart without waiting for each other. The guard reopens 15 seconds after
    /// entry (four 2-second gaps plus 7). A call made while it is closed returns at once and is not
    /// queued.
    /// </summary>
    public virtual IEnumerator say_buy_me()
    {
        if (one_say_buy_me == 0)
        {
            one_say_buy_me = 1;
            StartCoroutine(say_to_me("ineed.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("youare.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("poor.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("ineed.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("ineed.wav"));
            yield return new WaitForSeconds(7);
            one_say_buy_me = 0;
        }

    }
    /// <summary>
    /// Acts only when more than 9999 days have passed since the install time read in Start. It then
    /// runs three rounds. Each round is a 60-second wait, two clips 2 seconds apart, and
    /// menu_buy_me held at 1 for 20 seconds: 84 seconds per round, 252 in all. An accepted hit on
    /// any tag but need_full sets menu_buy_me back to 0, which can end a round's prompt early.
    /// </summary>
    public virtual IEnumerator buy_me()
    {

        if (durationInstall.Days > 9999)
        {
            yield return new WaitForSeconds(60);
            StartCoroutine(say_to_me("youare.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("poor.wav"));
            yield return new WaitForSeconds(2);
            menu_buy_me = 1;
            yield return new WaitForSeconds(20);
            menu_buy_me = 0;
            yield return new WaitForSeconds(60);
            StartCoroutine(say_to_me("youare.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("poor.wav"));
            yield return new WaitForSeconds(2);
            menu_buy_me = 1;
            yield return new WaitForSeconds(20);
            menu_buy_me = 0;
            yield return new WaitForSeconds(60);
            StartCoroutine(say_to_me("youare.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("poor.wav"));
            yield return new WaitForSeconds(2);
            menu_buy_me = 1;
            yield return new WaitForSeconds(20);
            menu_buy_me = 0;
        }
    }

    /// <summary>
    /// Each stat below its threshold adds an im clip followed by its word, 3 seconds per pair:
    /// food, play, energy and health under 50, and money under 450. Low health also starts
    /// shitting. The guard then stays closed for 40 to 49 whole seconds, because both Range bounds
    /// are ints and the top is exclusive. With only food 30 and money 200, the speech takes 6
    /// seconds before that cooldown.
    /// </summary>
    public virtual IEnumerator say_what_feel()
    {
        if (can_speak && one_say_what_feel)
        {
            one_say_what_feel = false;
            if (food < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("hungry.wav"));
                yield return new WaitForSeconds(2);
            }
            if (play < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("boring.wav"));
                yield return new WaitForSeconds(2);
            }
            if (money < 450)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("poor.wav"));
                yield return new WaitForSeconds(2);
            }

            if (energy < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("sleepy.wav"));
                yield return new WaitForSeconds(2);
            }
            if (health < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("sick.wav"));
                yield return new WaitForSeconds(2);
                StartCoroutine(shitting());
            }
            yield return new WaitForSeconds(Random.Range(40, 50));
            one_say_what_feel = true;
        }
    }
    public virtual IEnumerator shitting()
    {
        // The int Range excludes its top, so this draws 1 to 4. A draw of n starts one_shit n
        // times, 2 seconds apart.
        var random_shit = Random.Range(1, 5);
        if (random_shit == 1) StartCoroutine(one_shit());
        if (random_shit == 2)
        {
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
        }
        if (random_shit == 3)
        {
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
        }
        if (random_shit == 4)
        {
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
        }
        if (random_shit == 5)
        {
            StartCoroutine(one_shit());
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
        }
    }
    /// <summary>
    /// Plays a clip on ball2, one at a time: a call made while an earlier clip is still playing is
    /// dropped, not queued.
    /// </summary>
    public virtual IEnumerator play_sound(AudioClip play_sound_mp3)
    {
        if (one_play_sound)
        {

            one_play_sound = false;
            ball2.GetComponent<AudioSource>().clip = play_sound_mp3;
            // The scale is divided by this object's AudioSource volume, not ball2's. With that
            // volume at 0.5 the scale is 1.0. When both sources share one volume, the clip plays
            // at 0.5 of full.
            ball2.GetComponent<AudioSource>().PlayOneShot(play_sound_mp3, 0.5f / GetComponent<AudioSource>().volume);
            // The wait lasts the clip just played on ball2.
            yield return new WaitForSeconds(play_sound_mp3.length);
            one_play_sound = true;
        }

    }
    /// <summary>
    /// Zeroes health and writes it to PlayerPrefs before any wait, so the zero is stored even if
    /// the coroutine is stopped during the clips. The clips then start at 0, 2, 4, 9 and 11
    /// seconds, and the routine ends at 13.
    /// </summary>
    public virtual IEnumerator dead_pou()
    {
        health = 0;
        hack_save();
        PlayerPrefs.SetInt("health", health);
        hack_save();
        GameObject.Find("GUI_Health").GetComponent<GUIText>().text = "" + health;
        StartCoroutine(say_to_me("ofuck.wav"));
        yield return new WaitForSeconds(2);
        StartCoroutine(say_to_me("youare.wav"));
        yield return new WaitForSeconds(2);
        StartCoroutine(say_to_me("stupid.wav"));
        yield return new WaitForSeconds(2);
        yield return new WaitForSeconds(3);
        StartCoroutine(say_to_me("im.wav"));
        yield return new WaitForSeconds(2);
        StartCoroutine(say_to_me("sick.wav"));
        yield return new WaitForSeconds(2);
    }

    /// <summary>
    /// Two parts run in order within one call. When the int guard is open, it waits 60 seconds and
    /// adds 1 to time_carre_pou, so the level check below runs only after that wait. When the guard
    /// is closed, the level check runs at once.
    /// </summary>
    public virtual IEnumerator Time_Play_Game()
    {
        if (time_play == 0)
        {
            time_play = 1;
            yield return new WaitForSeconds(60);
            time_carre_pou += 1;
            hack_save();
            time_play = 0;
        }
        // A level-up happens at most once per day of the month, and all four stats must be
        // strictly above 90, so a stat of exactly 90 blocks it. wczoraj holds the TimeNow.Day of
        // the last level-up. A level-up on the 5th therefore also blocks the 5th of the next
        // month, unless another level-up changed wczoraj in between.
        if (TimeNow.Day == wczoraj)
        {
        }
        else if (health > 90 && play > 90 && food > 90 && energy > 90)
        {
            wczoraj = TimeNow.Day;
            PlayerPrefs.SetInt("wczoraj", TimeNow.Day);
            // level rises before Destroy_Sciana runs, so the walls of the new level open. Going
            // from 2 to 3 removes the need_level_3 walls.
            level += 1;
            hack_save();
            message = "+1 LEVEL";
            // Dividing 1.0 by this source's own volume cancels that volume, so the bell plays at
            // full loudness whatever the volume is set to.
            GetComponent<AudioSource>().PlayOneShot(bell, 1.0f / GetComponent<AudioSource>().volume);
            Destroy_Sciana();
        }
    }


    /// <summary>
    /// Starts a new instance of both coroutines on every frame, about 60 a second at 60 fps. Any
    /// limit on overlapping runs has to come from inside those routines.
    /// </summary>
    public virtual void Update()
    {
		StartCoroutine (QQuit ());
		StartCoroutine (IdleRoutine ());
    }

    /// <summary>
    /// Handles the pet's CharacterController touching an object. The guard admits one hit and then
    /// stays closed for wait_collision seconds. Hits in that window are ignored, and every flag
    /// keeps what the last accepted hit set. Pickups are destroyed and rewarded at once, each
    /// followed by hack_save. Most other tags turn a menu or shop flag on, and any other accepted
    /// hit turns it off again.
    /// </summary>
    public virtual IEnumerator OnControllerColliderHit(ControllerColliderHit hit)
    {
        if (one_on_controller_Hit)
        {
            one_on_controller_Hit = false;
            // A locked wall only sets the message, which is the localised I_NEED followed by the
            // wall's level as text.
            if (hit.gameObject.tag == "need_level_1") message = I_NEED + " LEVEL 1";
            if (hit.gameObject.tag == "need_level_2") message = I_NEED + " LEVEL 2";
            if (hit.gameObject.tag == "need_level_3") message = I_NEED + " LEVEL 3";
            if (hit.gameObject.tag == "need_level_5") message = I_NEED + " LEVEL 5";
            if (hit.gameObject.tag == "need_level_8") message = I_NEED + " LEVEL 8";
            if (hit.gameObject.tag == "need_full") menu_buy_me = 1; else menu_buy_me = 0;
            // This stores the literal string "null", not a null reference, so code reading
            // menu_secret has to compare against that text.
            if (hit.gameObject.tag == "secret") menu_secret = "menu"; else menu_secret = "null";
            // A dynia hit adds 7 play and 11 money. A perla hit, below, adds 25 money and 10 play.
            if (hit.gameObject.tag == "dynia")
            {
                UnityEngine.MonoBehaviour.Destroy(hit.gameObject);
                play += 7;
                money += 11;
                StartCoroutine(say_to_me("wow.wav"));
                hack_save();
            }
            // A money hit adds 7 money, 5 play and 1 to find_coin. The gold sound goes through
            // play_sound and is skipped if another clip is still playing there.
            if (hit.gameObject.tag == "money")
            {
                UnityEngine.MonoBehaviour.Destroy(hit.collider.gameObject);
                find_coin += 1;
                money += 7;
                StartCoroutine(play_sound(gold));
                play += 5;
                StartCoroutine(say_to_me("money.wav"));
                hack_save();
            }
            if (hit.gameObject.tag == "perla")
            {
                UnityEngine.MonoBehaviour.Destroy(hit.gameObject);
                StartCoroutine(say_to_me("wow.wav"));
                money += 25;
                play += 10;
                hack_save();

            }
            // The magic_box needs internet and opens once per day of the month. It is destroyed
            // only when a prize is given, so a refused box stays in the scene for a later try.
            if (hit.gameObject.tag == "magic_box")
            {
                if (internet == 1)
                {
                    if (TimeNow.Day == wczoraj_magic_box)
                    {
                        message = ONLY_ONCE_DAY;
                    }
                    else
                    {
                        wczoraj_magic_box = TimeNow.Day;
                        PlayerPrefs.SetInt("wczoraj_magic_box", TimeNow.Day);
                        UnityEngine.MonoBehaviour.Destroy(hit.gameObject);
                        // The int Random.Range excludes the maximum, so this yields 1 to 6. Each
                        // reward range below is exclusive at the top in the same way.
                        var random_magic_box = Random.Range(1, 7);
                        // With these bounds the prizes are 20 to 99 money, 1 or 2 pizzas, 3 to 5
                        // eggs, 2 or 3 sandwiches, 2 or 3 burgers, or always exactly 1 chocolate.
                        if (random_magic_box == 1)
                        {
                            var random_money = Random.Range(20, 100);
                            money += random_money;
                            hack_save();
                            message = "+" + random_money + " " + MONEY;
                            StartCoroutine(say_to_me("money.wav"));
                        }
                        if (random_magic_box == 2)
                        {
                            var random_pizza = Random.Range(1, 3);
                            fridge_pizza += random_pizza;
                            hack_save();
                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + random_pizza + " pizza";
                        }
                        if (random_magic_box == 3)
                        {
                            var random_egg = Random.Range(3, 6);
                            fridge_egg += random_egg;
                            hack_save();
                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + random_egg + " " + EGG;

                        }
                        if (random_magic_box == 4)
                        {
                            var random_sandwich = Random.Range(2, 4);
                            fridge_sandwich += random_sandwich;
                            hack_save();
                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + random_sandwich + " " + SANDWICH;
                        }
                        if (random_magic_box == 5)
                        {
                            var random_burger = Random.Range(2, 4);
                            fridge_burger += random_burger;
                            hack_save();
                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + random_burger + " " + BURGER;
                        }
                        if (random_magic_box == 6)
                        {
                            var random_chocolate = Random.Range(1, 2);
                            fridge_chocolate += random_chocolate;
                            hack_save();
                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + random_chocolate + " " + CHOCOLATE;
                        }
                    }
                }
                else message = INTERNET_NEED;
            }
            // A kapusta hit adds 12 money and 1 health. A krecik hit, below, adds 6 money, 8 play
            // and 1 to krecik_found.
            if (hit.gameObject.tag == "kapusta")
            {
                UnityEngine.MonoBehaviour.Destroy(hit.gameObject);
                money += 12;
                StartCoroutine(play_sound(gold));
                health += 1;
                hack_save();

            }
            if (hit.gameObject.tag == "krecik")
            {

                UnityEngine.MonoBehaviour.Destroy(hit.gameObject);
                krecik_found += 1;
                money += 6;
                play += 8;
                hack_save();
                StartCoroutine(say_to_me("stupid.wav"));

            }
            // Food requires money above 1 but takes none. It adds 1 food and destroys the item.
            if (money > 1 && hit.gameObject.tag == "Food")
            {
                UnityEngine.MonoBehaviour.Destroy(hit.gameObject);
                food += 1;
                hack_save();
            }
            // Food2 charges 40 and requires more than 40, so a balance of exactly 40 is refused.
            // The object is not destroyed, so it can be bought again after each wait_collision.
            if (money > 40 && hit.gameObject.tag == "Food2")
            {
                food += 20;
                money -= 40;
                StartCoroutine(play_sound(cash_register));
                hack_save();
            }
            if (hit.gameObject.tag == "Play")
            {
                UnityEngine.MonoBehaviour.Destroy(hit.gameObject);
                play += 1;
                hack_save();
            }
            // speak is started on every accepted hit on a say object, with no guard here.
            if (hit.gameObject.tag == "say")
            {
                StartCoroutine(speak());
            }
            if (hit.gameObject.tag == "egg") menu_shop_egg = true; else menu_shop_egg = false;
            if (hit.gameObject.tag == "health10") menu_shop_health10 = true; else menu_shop_health10 = false;
            if (hit.gameObject.tag == "health25") menu_shop_health25 = true; else menu_shop_health25 = false;
            if (hit.gameObject.tag == "health50") menu_shop_health50 = true; else menu_shop_health50 = false;
            if (hit.gameObject.tag == "burger") menu_shop_burger = true; else menu_shop_burger = false;
            if (hit.gameObject.tag == "sandwich") menu_shop_sandwich = true; else menu_shop_sandwich = false;
            if (hit.gameObject.tag == "pizza") menu_shop_pizza = true; else menu_shop_pizza = false;
            if (hit.gameObject.tag == "chocolate") menu_shop_chocolate = true; else menu_shop_chocolate = false;
            // Touching a czapka shop object shows the item as a preview. Any other accepted hit
            // hides it again unless the matching I_have_* flag is nonzero. The blocks below repeat
            // this for each item.
            if (hit.gameObject.tag == "czapka")
            {
                menu_shop_czapka = true;
                czapka_on();
            }
            else
            {
                menu_shop_czapka = false;
                if (I_have_czapka == 0) czapka_off();
            }
            if (hit.gameObject.tag == "czapka2")
            {
                menu_shop_czapka2 = true;
                czapka2_on();
            }
            else
            {
                menu_shop_czapka2 = false;
                if (I_have_czapka2 == 0) czapka2_off();
            }
            if (hit.gameObject.tag == "czapka3")
            {
                menu_shop_czapka3 = true;
                czapka3_on();
            }
            else
            {
                menu_shop_czapka3 = false;
                if (I_have_czapka3 == 0) czapka3_off();
            }
            if (hit.gameObject.tag == "czapka4")
            {
                menu_shop_czapka4 = true;
                czapka4_on();
            }
            else
            {
                menu_shop_czapka4 = false;
                if (I_have_czapka4 == 0) czapka4_off();
            }
            if (hit.gameObject.tag == "czapka5")
            {
                menu_shop_czapka5 = true;
                czapka5_on();
            }
            else
            {
                menu_shop_czapka5 = false;
                if (I_have_czapka5 == 0) czapka5_off();
            }
            if (hit.gameObject.tag == "czapka6")
            {
                menu_shop_czapka6 = true;
                czapka6_on();
            }
            else
            {
                menu_shop_czapka6 = false;
                if (I_have_czapka6 == 0) czapka6_off();
            }
            if (hit.gameObject.tag == "czapka7")
            {
                menu_shop_czapka7 = true;
                czapka7_on();
            }
            else
            {
                menu_shop_czapka7 = false;
                if (I_have_czapka7 == 0) czapka7_off();
            }
            if (hit.gameObject.tag == "czapka8")
            {
                menu_shop_czapka8 = true;
                czapka8_on();
            }
            else
            {
                menu_shop_czapka8 = false;
                if (I_have_czapka8 == 0) czapka8_off();
            }
            if (hit.gameObject.tag == "czapka9")
            {
                menu_shop_czapka9 = true;
                czapka9_on();
            }
            else
            {
                menu_shop_czapka9 = false;
                if (I_have_czapka9 == 0) czapka9_off();
            }
            if (hit.gameObject.tag == "czapka10")
            {
                menu_shop_czapka10 = true;
                czapka10_on();
            }
            else
            {
                menu_shop_czapka10 = false;
                if (I_have_czapka10 == 0) czapka10_off();
            }
            if (hit.gameObject.tag == "okular")
            {
                menu_shop_okular = true;
                okular_on();
            }
            else
            {
                menu_shop_okular = false;
                if (I_have_okular == 0) okular_off();
            }
            if (hit.gameObject.tag == "okulary")
            {
                menu_shop_okulary = true;
                okulary_on();
            }
            else
            {
                menu_shop_okulary = false;
                if (I_have_okulary == 0) okulary_off();
            }
            if (hit.gameObject.tag == "okularyR")
            {
                menu_shop_okularyR = true;
                okularyR_on();
            }
            else
            {
                menu_shop_okularyR = false;
                if (I_have_okularyR == 0) okularyR_off();
            }
            if (hit.gameObject.tag == "rzesy")
            {
                menu_shop_rzesy = true;
                rzesy_on();
            }
            else
            {
                menu_shop_rzesy = false;
                if (I_have_rzesy == 0) rzesy_off();
            }
            if (hit.gameObject.tag == "wasik")
            {
                menu_shop_wasik = true;
                wasik_on();
            }
            else
            {
                menu_shop_wasik = false;
                if (I_have_wasik == 0) wasik_off();
            }
            // This test ignores the tag: any accepted hit while distance_ball is under 1.35 kicks
            // the ball, as long as energy is above 20. The force is the pet-to-ball offset times
            // ball_kick, so it grows with distance. At 1 unit apart with ball_kick 20, its
            // magnitude is 20.
            if (distance_ball < 1.35f)
            {
                if (energy > 20)
                {
                    ball.GetComponent<Rigidbody>().AddForce((ball.transform.position - petTransform.transform.position) * ball_kick);
                    StartCoroutine(OneSound(basket_sound, 1, 1));
                    StartCoroutine(play_add(3, 1));
                }
                else StartCoroutine(SayNo());
            }
            // lezak refuses only when energy and play are both exactly 100. Otherwise it starts
            // the energy and play gains, flattens both eyes to a fixed y scale and shows Zzz.
            if (hit.gameObject.tag == "lezak")
            {
                if (energy == 100 && play == 100)
                {
                    StartCoroutine(SayNo());
                    sleep_now = false;
                    Zzz.GetComponent<Renderer>().enabled = false;
                }
                else
                {
                    StartCoroutine(energy_add(1, 6));
                    StartCoroutine(play_add(1, 7));
                    Vector3 leftEyeScale = leftEye.transform.localScale;
                    leftEyeScale.y = 0.088487f;
                    leftEye.transform.localScale = leftEyeScale;
                    Vector3 rightEyeScale = rightEye.transform.localScale;
                    rightEyeScale.y = 0.088487f;
                    rightEye.transform.localScale = rightEyeScale;
                    Zzz.GetComponent<Renderer>().enabled = true;
                }
            }
            else sleep_now = false;

            // The bed block runs after the deck chair block. Its else branch clears sleep_now on
            // every non-bed hit, and hides Zzz on every hit but the deck chair's, which set it above.
            if (hit.gameObject.tag == "bed")
            {
                // The bed refuses only when energy is exactly 100. Below that it starts the energy
                // gain and sets puniam and sleep_now; the else branch clears both on the next
                // non-bed hit.
                if (energy == 100) StartCoroutine(SayNo());
                else
                {
                    StartCoroutine(energy_add(1, 5));
                    puniam = 1;
                    Zzz.GetComponent<Renderer>().enabled = true;
                    sleep_now = true;

                }
            }
            else
            {
                if (hit.gameObject.tag != "lezak") Zzz.GetComponent<Renderer>().enabled = false;
                sleep_now = false;
                puniam = 0;
            }
            // basen turns the soap bubbles on for as long as basen hits keep being accepted. The
            // first accepted hit on anything else hides them.
            if (hit.gameObject.tag == "basen")
            {
                StartCoroutine(play_add(1, 3));
                SoapBubbles.GetComponent<Renderer>().enabled = true;
                StartCoroutine(vibrations());
            }
            else SoapBubbles.GetComponent<Renderer>().enabled = false;
            if (hit.gameObject.tag == "shit") menu_shit = true; else menu_shit = false;
            if (hit.gameObject.tag == "fridge") menu_fridge = true; else menu_fridge = false;
            if (hit.gameObject.tag == "tv") menu_tv = true; else menu_tv = false;
            if (hit.gameObject.tag == "red_button") menu_red_button = true; else menu_red_button = false;
            if (hit.gameObject.tag == "potaty_vs_shit") menu_potaty_vs_shit = true; else menu_potaty_vs_shit = false;
            if (hit.gameObject.tag == "flappy") menu_flappy = true; else menu_flappy = false;
            if (hit.gameObject.tag == "pc") menu_game = true; else menu_game = false;
            if (hit.gameObject.tag == "szafa") menu_szafa = true; else menu_szafa = false;
            if (hit.gameObject.tag == "health") menu_health = true; else menu_health = false;
            if (hit.gameObject.tag == "shop") menu_shop = true; else menu_shop = false;
            // The school also closes menu_name. Other hits leave menu_name as it is.
            if (hit.gameObject.tag == "school")
            {
                menu_school = true;
                menu_name = false;
            }
            else menu_school = false;
            if (hit.gameObject.tag == "hifi") menu_hifi = true; else menu_hifi = false;
            if (hit.gameObject.tag == "matma") menu_matma = true; else menu_matma = false;
            if (hit.gameObject.tag == "wlacznik") menu_wlacznik = true; else menu_wlacznik = false;
            // The guard reopens only after this wait. If the GameObject is deactivated during the
            // wait, the coroutine stops and one_on_controller_Hit stays false.
            yield return new WaitForSeconds(wait_collision);
            one_on_controller_Hit = true;
        }
    }
    /// <summary>
    /// Toggles renderers instead of deactivating the parts, because GameObject.Find only finds
    /// active objects and the matching _off call must still find them later. Items 1 to 3 have
    /// three parts and items 4 to 8 have two. Every part name must exist in the scene.
    /// </summary>
    public virtual void czapka_on()
    {
        GameObject.Find("Czapka1-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka1-2").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka1-3").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka_off()
    {
        GameObject.Find("Czapka1-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka1-2").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka1-3").GetComponent<Renderer>().enabled = false;
    }
    /// <summary>
    /// Same pattern for the second item's three parts. The _off twin must list the same names, or a
    /// part stays visible.
    /// </summary>
    public virtual void czapka2_on()
    {
        GameObject.Find("Czapka2-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka2-2").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka2-3").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka2_off()
    {
        GameObject.Find("Czapka2-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka2-2").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka2-3").GetComponent<Renderer>().enabled = false;
    }
    public virtual void czapka3_on()
    {
        GameObject.Find("Czapka3-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka3-2").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka3-3").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka3_off()
    {
        GameObject.Find("Czapka3-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka3-2").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka3-3").GetComponent<Renderer>().enabled = false;
    }
    /// <summary>
    /// From the fourth item on, each item toggles two parts.
    /// </summary>
    public virtual void czapka4_on()
    {
        GameObject.Find("Czapka4-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka4-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka4_off()
    {
        GameObject.Find("Czapka4-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka4-2").GetComponent<Renderer>().enabled = false;
    }
    public virtual void czapka5_on()
    {
        GameObject.Find("Czapka5-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka5-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka5_off()
    {
        GameObject.Find("Czapka5-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka5-2").GetComponent<Renderer>().enabled = false;
    }
    public virtual void czapka6_on()
    {
        GameObject.Find("Czapka6-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka6-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka6_off()
    {
        GameObject.Find("Czapka6-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka6-2").GetComponent<Renderer>().enabled = false;
    }
    public virtual void czapka7_on()
    {
        GameObject.Find("Czapka7-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka7-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka7_off()
    {
        GameObject.Find("Czapka7-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka7-2").GetComponent<Renderer>().enabled = false;
    }
    public virtual void czapka8_on()
    {
        GameObject.Find("Czapka8-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka8-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka8_off()
    {
        GameObject.Find("Czapka8-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka8-2").GetComponent<Renderer>().enabled = false;
    }
}
