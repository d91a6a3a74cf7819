/*
 * Runs a one-button jumping game from a single Unity component, where the Game string selects what
 * OnGUI draws and which input it handles. A tap during "Game" pushes the rigidbody up. Update and
 * OnGUI start spawn coroutines every frame, and integer flags (1 = free, 0 = running) let only one
 * timer of each kind run at a time. Those timers spawn walls, clouds and obstacles picked by
 * score. Touching "Score" triggers adds points, while hitting a "Plot" object ends the run: the
 * score is banked in PlayerPrefs, the daily best is updated and posted to a web script, and the
 * menu returns after 2.5 seconds.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Text.RegularExpressions;
using Random = UnityEngine.Random;

[System.Serializable]
public class MinionController : MonoBehaviour {

/// <summary>
/// Looked up on this same GameObject in Awake and used for the interstitial and banner calls below.
/// </summary>
public GoogleMobileAdsDemoScript admob; 
		
/// <summary>
/// Points in the current run; START saves the value under "Scores" before resetting it to 0.
/// </summary>
public int Scores;
/// <summary>
/// Best score of the current day, because Start zeroes it when the stored TimeLastRun date is not
/// today.
/// </summary>
public int HighScores;
/// <summary>
/// Upward force per jump, applied whole on Start and START but divided by jump_ios on taps.
/// </summary>
public float JumpSpeed = 1000;
/// <summary>
/// Tap force divisor set from settings; the minus button never takes it below 0.1. Example:
/// JumpSpeed 1000 with jump_ios 1.2 gives a force of about 833.
/// </summary>
public float jump_ios = 1;
/// <summary>
/// 1 only while a run is live, gating scoring, crash handling and obstacle spawning; Start, a crash
/// and Escape set it to 0.
/// </summary>
public int can_jump = 1;
/// <summary>
/// Tap debounce, held at 0 for 0.1 s by f_can_jump.
/// </summary>
public int one_can_jump = 1;
/// <summary>
/// Lock for Mur_Level: 1 lets the next call spawn a wall.
/// </summary>
public int one_mur =1;
	
public Transform Level1, Level2, Level3, Level4, Level5;
	
public Transform Plot1,Plot2,Plot3,Plot4,Plot5,Plot6,Plot7,Plot8,Plot9,Plot10,Plot11,Plot12,Plot13,Plot14,Plot15;
public Transform Plot16,Plot17,Plot18,Plot19,Plot20,Plot21,Plot22,Plot23,Plot24,Plot25,Plot26,Plot27,Plot28,Plot29;
	
/// <summary>
/// Seconds added to the 2.965 s wall interval; for example 0.05 makes walls appear every 3.015 s.
/// </summary>
public float time_x;

public AudioClip jump_sound;
public AudioClip fail_sound;
public AudioClip checkpoint_sound;
public AudioClip music_sound;

public Transform objectToSpawn;
public Transform ChmuraToSpawn;

public Transform ChmurkaPlaceSpawn;
public Transform PlaceSpawn;
public Transform PlaceSpawnMur;


/// <summary>
/// Locks for Przeszkoda and Chmurka, used the same way as one_mur.
/// </summary>
public int one_Przeszkoda = 1;
public int one_Chmurka = 1;
/// <summary>
/// Obstacle number drawn from 1 upward, with an upper bound that grows with the score.
/// </summary>
public int rnd_Przeszkoda;
/// <summary>
/// Delay between picking an obstacle and spawning it.
/// </summary>
public float time_przeszkoda = 2.5f;
	
/// <summary>
/// Screen state with the values "Game", "Menu", "Name", "Scores" and "settings", plus "" between a
/// crash and the return to the menu.
/// </summary>
public string Game = "Game";
public int cpu;
	
public string highscore_url;

	
public float odpowiedzi_poprawne;
public float odpowiedzi_niepoprawne;
public float odpowiedzi_udzielone;
public int procent;
	
	



// dane

public int podejscie;
/// <summary>
/// Shown and edited on the Name screen, where input is capped at 12 characters and filtered.
/// </summary>
public string my_name;
/// <summary>
/// Holds the system language name, and is written to PlayerPrefs and sent with scores under this
/// key.
/// </summary>
public string city;
/// <summary>
/// Today's date as dd/MM/yyyy in the invariant culture, used for the daily reset and the ranking
/// query.
/// </summary>
public string showtime;
/// <summary>
/// Cleared for 0.4 s after slow motion starts, so slow motion is not re-triggered on every GUI
/// event.
/// </summary>
public bool one_click = true;
public string Android_ID;
public string device;
	
public string TimeInstall;
public string TimeLastRun;
public string GUI_Ranking;
public GameObject GUI_Text_Ranking;
/// <summary>
/// Tap hint texture, shown while slow motion is active and hidden on a tap or a crash.
/// </summary>
public GameObject GUI_Click;


/// <summary>
/// Lock for Potaty_position.
/// </summary>
public int one_Potaty_position = 1;



//styl	
public GUIStyle BUTTON_STYLE;
public GUIStyle BUTTON_V_STYLE;


	
	
// ---------------------------------------------------------
public string keyboard_mode = "";
public string inputText = "text";
private TouchScreenKeyboard keyboard;
	
public string text1;
public string text2;

public bool isTyping;
	
	
	
/// <summary>
/// 0 lets Animation_Cam start; it holds 1 for the 8 second wait.
/// </summary>
public int one_anim_cam;
	

	
	
	
	
	
	

/// <summary>
/// Runs before Start, so the ranking label found here is ready for Fonts and Potaty_position.
/// </summary>
public virtual void Awake(){


admob = (GoogleMobileAdsDemoScript)gameObject.GetComponent(typeof(GoogleMobileAdsDemoScript));

Android_ID = SystemInfo.deviceUniqueIdentifier;
device = SystemInfo.deviceModel;
				
GUI_Text_Ranking= GameObject.Find("GUI_Text_Ranking");
	
}
	
	
	
	
// #####################################################################################
// Przerwa reklamowa
public virtual IEnumerator Intersitial( int time1, int time2) { 
		
// Integer Random.Range excludes its maximum, so (10,30) waits 10 to 29 whole seconds, and (0,0)
// returns 0, so the ad is requested at once.
yield return new WaitForSeconds(Random.Range(time1,time2)); 
admob.RequestInterstitial();
admob.ShowInterstitial();

}
// #####################################################################################






public virtual void Start () {
	
// The first interstitial appears 10 to 29 seconds after the scene starts.
StartCoroutine(Intersitial(10,30));
	
// The saved colour choice "violet" tints the belly; any other value uses the yellow default.
if(PlayerPrefs.GetString("color_minion")=="violet") color_minion(0.828f,0.628f,0.96f);
		 else color_minion(0.851f,0.722f,0.316f);


// Core count works as a quality switch: above one, the point light and sound effects are on; with
// one core, a banner shows on a crash.
cpu =SystemInfo.processorCount;
	
if(cpu >1) GameObject.Find("Point light").GetComponent<Light>().enabled =true;


Fonts();
// A zero-size inset hides the dark overlay.
przezroczyste(0,0,0,0);
	
// The invariant culture keeps stored and current date strings comparable whatever the device
// locale.
showtime = DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
	
TimeLastRun = PlayerPrefs.GetString("TimeLastRun");	

// On the same day the stored best is kept; on a new day it is reset to zero.
if (TimeLastRun == showtime){

} else {
		
HighScores = 0;
PlayerPrefs.SetInt("HighScores",0);
}
	
		
		
		
		
HighScores = PlayerPrefs.GetInt("HighScores");


// The install date is recorded only on first launch.
if(!PlayerPrefs.HasKey("TimeInstall")){
	
TimeInstall = System.DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
PlayerPrefs.SetString("TimeInstall",TimeInstall);		
	
}else TimeInstall = PlayerPrefs.GetString("TimeInstall");	
	
	
	
podejscie = PlayerPrefs.GetInt("podejscie");

my_name = PlayerPrefs.GetString("my_name");
	
// A missing name reads as an empty string, so a new player gets "Player_" plus 0 to 998.
if(my_name.Length <2){
	
my_name = "Player_"+Random.Range(0,999);
PlayerPrefs.SetString("my_name",my_name);
}
	
city = Application.systemLanguage.ToString();
PlayerPrefs.SetString("city",city);


	
// Stored only after the date check above, so the next launch compares against today.
TimeLastRun = System.DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
PlayerPrefs.SetString("TimeLastRun",TimeLastRun);	
	
	


// The opening hop happens with can_jump at 0, so nothing scores or crashes until START.
GetComponent<Rigidbody>().AddForce (Vector3.up * JumpSpeed);
can_jump=0;
	
}
	
	
	
	
	
	
	
	
public virtual void Update () {
	
// These coroutines are started every frame; the one_mur, one_Potaty_position and one_Chmurka flags
// make every extra start exit at once, so only one wall timer, one position pin and one cloud timer
// run at a time.
StartCoroutine(Mur_Level());
StartCoroutine(Potaty_position());
StartCoroutine(Chmurka());
	
}
	
	
	
public virtual void OnTriggerEnter(Collider hit2){

// Points count only in a live run, and the trigger is destroyed so it cannot count twice.
if(hit2.gameObject.tag =="Score" && can_jump ==1) {
Scores+=1;
	
	// PlayOneShot multiplies the scale by the source volume, so dividing by it keeps the effective
	// level at 0.2. Example: a source volume of 0.5 gives a scale of 0.4.
	if(cpu >1) GetComponent<AudioSource>().PlayOneShot(checkpoint_sound,0.2f/GetComponent<AudioSource>().volume);
	
	Destroy(hit2.gameObject);
	
// Recentres the minion and refreshes the ranking label right after scoring.
StartCoroutine(Potaty_position());
}

}
	
	
	
/// <summary>
/// Returns IEnumerator, so Unity runs it as a coroutine, which makes the 2.5 s wait before the menu
/// possible.
/// </summary>
public virtual IEnumerator OnCollisionEnter(Collision hit){

	// can_jump is zeroed below, so only the first Plot hit of a run is processed.
	if(hit.gameObject.tag == "Plot" && can_jump == 1){
		
		StartCoroutine(Intersitial(0,0));
		
// zbieramy pieniazki
		
var money = PlayerPrefs.GetInt("money");
var play = PlayerPrefs.GetInt("play");
		
		
// Example: stored money 40 and Scores 12 give 52, and play rises by 12/5 = 2 in integer division.
money = money + Scores;
PlayerPrefs.SetInt("money", money);
		
	
play = play + Scores/5;
PlayerPrefs.SetInt("play", play);
		

		
if(cpu ==1) admob.ShowBanner();
		
// No screen branch matches "", so only the score buttons are drawn until the wait ends.
Game="";
		
	
can_jump = 0;

GUI_Click.GetComponent<GUITexture>().enabled = false;
	
if(cpu >1)GetComponent<AudioSource>().PlayOneShot(fail_sound,1.0f/GetComponent<AudioSource>().volume);

	
	
StartCoroutine(Lights());
		
// Cancels any slow motion so the wait below lasts 2.5 real seconds.
Time.timeScale= 1;
	
GameObject.Find("Termometr").GetComponent<Renderer>().enabled = true;
GameObject.Find("Lzy").GetComponent<Renderer>().enabled = true;
	
podejscie = podejscie+1;	
PlayerPrefs.SetInt("podejscie",podejscie);
	
// Keeps the best score from before this run.
procent = HighScores;
	
// Only a new daily best is posted to the server.
if (Scores>HighScores){
HighScores=Scores;
PlayerPrefs.SetInt("HighScores", HighScores);
		
//send to server
StartCoroutine (SendScore ());	
			
}
	
yield return new WaitForSeconds (2.5f);
Game="Menu";
				//Przerwa reklamowa	
		admob.RequestInterstitial();
		admob.ShowInterstitial();
	}
	
}
	
	
	
public virtual IEnumerator f_can_jump() {
			
if(one_can_jump==1){

	one_can_jump =0;	

	yield return new WaitForSeconds (0.1f);
	one_can_jump =1;	
}
}
	
	
public virtual IEnumerator one_click_change() {
		
one_click = false;	
yield return new WaitForSeconds (0.4f);
one_click = true;	
}
	
	
	
public virtual IEnumerator one_click_time() {
					

yield return new WaitForSeconds (8);
			
}
	
	
	
public virtual void color_minion(float r, float g, float b){
		GameObject.Find("Brzuch1").GetComponent<Renderer>().material.color = new Color(r, g, b);
}
	
	
// #####################################################################################	
public virtual void OnGUI () {
	
		
	
	
// Falling below y = -1 shows the hint and drops timeScale to 0.05. WaitForSeconds runs on scaled
// time, so the 0.4 s lock lasts about 8 real seconds unless a tap restores normal speed.
if(one_click == true && Game == "Game"){
	
if (transform.position.y >= -1f)
{}else{
	
GUI_Click.GetComponent<GUITexture>().enabled = true;	
Time.timeScale=0.05f;

StartCoroutine(one_click_change());
	
}
	
}
	
// Escape leads to the menu from any screen without the crash bookkeeping.
if (Input.GetKeyDown(KeyCode.Escape)){
	
		
	Game ="Menu";
	can_jump = 0;
	
}
	
		
	
if (Game == "Game"){
		
	// Started on every GUI event, but the one_Przeszkoda lock keeps it to a single timer.
	StartCoroutine(Przeszkoda());
	
	
// one_can_jump limits jumps to one per 0.1 s and restores normal speed.
if(Input.GetMouseButtonDown(0) && one_can_jump == 1) {

Time.timeScale=1;
GUI_Click.GetComponent<GUITexture>().enabled = false;
		
if(cpu >1) GetComponent<AudioSource>().PlayOneShot(jump_sound,0.7f/GetComponent<AudioSource>().volume);
		
GetComponent<Rigidbody>().AddForce(Vector3.up * JumpSpeed/jump_ios);
				
StartCoroutine(f_can_jump());


}
		
}

		
	
		
// START		
if (Game == "Menu"){
		
		
// Menu buttons sit at 35% of the width, 38% wide, in rows at 25, 40, 55 and 70% of the height.
if (GUI.Button (new Rect (Screen.width*35/100,Screen.height*25/100,Screen.width*38/100,Screen.height*10/100),"START",BUTTON_STYLE)) {
		
// One core only stops the music; more cores restart it from the beginning.
if(cpu ==1){
			
GetComponent<AudioSource>().Stop();
admob.HideBanner();
			
}else{
	
GetComponent<AudioSource>().Stop();			
GetComponent<AudioSource>().Play();
admob.HideBanner();
}	
		
przezroczyste(0,0,0,0);
		
Game="Game";
		
one_click = true;
can_jump = 1;
PlayerPrefs.SetInt("Scores",Scores);
Scores = 0;
		
GameObject.Find("Termometr").GetComponent<Renderer>().enabled = false;
GameObject.Find("Lzy").GetComponent<Renderer>().enabled = false;
		
		
// Resets the minion to y = 3 with zero velocity before the hop, so speed left from the last run
// does not carry over.
Vector3 temp = transform.position;
temp.y = 3; 
transform.position = temp;
GetComponent<Rigidbody>().velocity = Vector3.zero;
		
GetComponent<Rigidbody>().AddForce (Vector3.up * JumpSpeed);
		
StartCoroutine(one_click_time());
				
}
		
if (GUI.Button (new Rect (Screen.width*35/100,Screen.height*40/100,Screen.width*38/100,Screen.height*10/100),"SCORES",BUTTON_STYLE)) {
	
// The overlay covers the full width from 30% to 80% of the height.
przezroczyste(0,30,100,50);	
		
Game="Scores";
		
			
// The request runs while the label is reset to y = 0.8, the top of its scroll range.
StartCoroutine (GetScore ());


Vector3 temp = GameObject.Find("GUI_Text_Ranking").transform.position;
temp.y = 0.8f; 
GameObject.Find("GUI_Text_Ranking").transform.position = temp;
		
}
		
if (GUI.Button (new Rect (Screen.width*35/100,Screen.height*70/100,Screen.width*38/100,Screen.height*10/100),"BACK" ,BUTTON_STYLE)) {
		
Application.LoadLevel(0);
		
}

			
if (GUI.Button (new Rect (Screen.width*35/100,Screen.height*55/100,Screen.width*38/100,Screen.height*10/100),"PLAYER" ,BUTTON_STYLE)) {
				
przezroczyste(0,0,0,0);
Game ="Name";
		}
}

		


// NAME
if (Game == "Name"){
	
		
// A small button with no label at the top centre opens the settings screen.
if (GUI.Button (new Rect (Screen.width*50/100,Screen.height*0/100,Screen.width*4/100,Screen.height*4/100),"" ,BUTTON_STYLE)) {
					Game ="settings";
		}
	
my_name = GUI.TextField(new Rect(Screen.width*25/100, Screen.height*25/100, Screen.width*50/100, Screen.height*10/100), my_name, 12,BUTTON_STYLE); 
// Runs on every GUI event and strips everything except ASCII letters, digits, the listed Polish
// letters and the symbols : ) ; > * < 3 _.
my_name =  Regex.Replace(my_name,"[^a-zA-Z0-9ąęłśżźćń:);>*<3_]",""); 
		
		
	if (GUI.Button (new Rect (Screen.width*33/100,Screen.height*60/100,Screen.width*35/100,Screen.height*10/100),"MENU" ,BUTTON_STYLE)) 	
			{
			admob.ShowBanner();
						
			PlayerPrefs.SetString("my_name",my_name);
			
			keyboard_mode= "";
			Game ="Menu";
				
			GUI_Ranking = "";
			}
	
	}

		

// SCORES
if (Game == "Scores"){
	
	// The label scrolls between 0.8 and 3.3.
	float ranking_start_y = 0.8f;
	
	
przezroczyste(3,3,94,94);
	

// Moves the label up by 0.2 and clamps it at 3.3; for example 3.2 becomes 3.4 and is then set to
// 3.3.
if (GUI.Button (new Rect (Screen.width*67/100,Screen.height*73/100,Screen.width*30/100,Screen.height*10/100),"DOWN" ,BUTTON_STYLE)) {
	

Vector3 temp = GameObject.Find("GUI_Text_Ranking").transform.position;
temp.y = GameObject.Find("GUI_Text_Ranking").transform.position.y+0.2f; 
GameObject.Find("GUI_Text_Ranking").transform.position = temp;

			if (GameObject.Find("GUI_Text_Ranking").transform.position.y > ranking_start_y+2.5f){
				
			Vector3 temp1 = GameObject.Find("GUI_Text_Ranking").transform.position;
			temp1.y = ranking_start_y+2.5f; 
			GameObject.Find("GUI_Text_Ranking").transform.position = temp1;
				
				
			}	
	}
	
// BACK to GAME
if (GUI.Button (new Rect (Screen.width*35/100,Screen.height*73/100,Screen.width*30/100,Screen.height*10/100),"MENU" ,BUTTON_STYLE)) {
przezroczyste(0,0,0,0);
		
Game ="Menu";
GUI_Ranking = "";
}
	
	
// Moves the label down by 0.2 and never lets it go below 0.8.
if (GUI.Button (new Rect (Screen.width*3/100,Screen.height*73/100,Screen.width*30/100,Screen.height*10/100),"UP" ,BUTTON_STYLE)) {

Vector3 temp = GameObject.Find("GUI_Text_Ranking").transform.position;
temp.y = GameObject.Find("GUI_Text_Ranking").transform.position.y-0.2f; 
GameObject.Find("GUI_Text_Ranking").transform.position = temp;

			if (GameObject.Find("GUI_Text_Ranking").transform.position.y < ranking_start_y){
				
			Vector3 temp1 = GameObject.Find("GUI_Text_Ranking").transform.position;
			temp1.y = ranking_start_y; 
			GameObject.Find("GUI_Text_Ranking").transform.position = temp1;
				
				
			}	
			
}
		
}
	
	
	
	
	
	
	
	
	

// settings
		
if (Game == "settings") {

		
GUI.Box(new Rect(0,Screen.width*20/100,Screen.width*40/100,Screen.height*10/100), ":"+Screen.width+"x"+Screen.height ,BUTTON_STYLE); 
	
//50x50 -10%
if (GUI.Button (new Rect (Screen.width*50/100,Screen.height*10/100,Screen.width*38/100,Screen.height*5/100),"-10%" ,BUTTON_STYLE)) {
	
	
// Shrinks the window to 90%, for example 1080x1920 to 972x1728, then reloads scene 0 so sizes are
// recomputed.
Screen.SetResolution((int)(Screen.width * 0.9f), (int)(Screen.height * 0.9f), false);
Application.LoadLevel(0);

				
		}
//50x55 +10%
if (GUI.Button (new Rect (Screen.width*50/100,Screen.height*15/100,Screen.width*38/100,Screen.height*5/100),"+10%" ,BUTTON_STYLE)) {
	
Screen.SetResolution((int)(Screen.width * 1.1f), (int)(Screen.height * 1.1f), false);
Application.LoadLevel(0);
				
		}
	
if (GUI.Button (new Rect (Screen.width*50/100,Screen.height*20/100,Screen.width*38/100,Screen.height*5/100),"Full" ,BUTTON_STYLE)) {
	
// Keeps the current size but switches to fullscreen; the "Window" button below does the reverse.
Screen.SetResolution(Screen.width, Screen.height, true);
Application.LoadLevel(0);
				
		}
		
if (GUI.Button (new Rect (Screen.width*50/100,Screen.height*25/100,Screen.width*38/100,Screen.height*5/100),"Window" ,BUTTON_STYLE)) {
	
Screen.SetResolution(Screen.width, Screen.height, false);
Application.LoadLevel(0);
				
		}
	
		
		
		
	//menu
if (GUI.Button (new Rect (Screen.width*50/100,Screen.height*30/100,Screen.width*38/100,Screen.height*5/100),"Menu" ,BUTTON_STYLE)) {
				
			Game ="Menu";
				
	}
	
			
if (GUI.Button (new Rect (Screen.width*60/100,Screen.height*35/100,Screen.width*38/100,Screen.height*5/100),""+jump_ios.ToString("f1")+"+0.1" ,BUTTON_STYLE)) {
				
			jump_ios = jump_ios+0.1f;
				
	}
	
if (GUI.Button (new Rect (Screen.width*60/100,Screen.height*40/100,Screen.width*38/100,Screen.height*5/100),""+jump_ios.ToString("f1")+"-0.1" ,BUTTON_STYLE)) {
				
			// The 0.1 floor keeps the divisor in the tap force above zero.
			jump_ios = Mathf.Max(0.1f, jump_ios-0.1f);
				
	}

if (GUI.Button (new Rect (Screen.width*60/100,Screen.height*45/100,Screen.width*38/100,Screen.height*5/100),""+time_x.ToString("f2")+"+0.01" ,BUTTON_STYLE)) {
				
			time_x = time_x+0.01f;
				
	}		
	
if (GUI.Button (new Rect (Screen.width*60/100,Screen.height*50/100,Screen.width*38/100,Screen.height*5/100),""+time_x.ToString("f2")+"-0.01" ,BUTTON_STYLE)) {
				
			time_x = time_x-0.01f;
				
	}	

	
	
//240x320
if (GUI.Button (new Rect (Screen.width*10/100,Screen.height*10/100,Screen.width*38/100,Screen.height*5/100),"240x320" ,BUTTON_STYLE)) {
	
	
// Fixed sizes are windowed, except the 1600x2560 button, which goes fullscreen.
Screen.SetResolution(240, 320, false);
Application.LoadLevel(0);
				
		}
//320x480
if (GUI.Button (new Rect (Screen.width*10/100,Screen.height*15/100,Screen.width*38/100,Screen.height*5/100),"320x480" ,BUTTON_STYLE)) {
	
Screen.SetResolution(320, 480, false);
Application.LoadLevel(0);
				
		}
//480x640
if (GUI.Button (new Rect (Screen.width*10/100,Screen.height*20/100,Screen.width*38/100,Screen.height*5/100),"480x640" ,BUTTON_STYLE)) {
	
Screen.SetResolution(480, 640, false);
Application.LoadLevel(0);
				
		}
//480x800
if (GUI.Button (new Rect (Screen.width*10/100,Screen.height*25/100,Screen.width*38/100,Screen.height*5/100),"480x800" ,BUTTON_STYLE)) {
	
Screen.SetResolution(480, 800, false);
Application.LoadLevel(0);
				
		}		
//576x960
if (GUI.Button (new Rect (Screen.width*10/100,Screen.height*30/100,Screen.width*38/100,Screen.height*5/100),"576x960" ,BUTTON_STYLE)) {
	
Screen.SetResolution(576, 960, false);
Application.LoadLevel(0);
				
		}		
//720x1280 
if (GUI.Button (new Rect (Screen.width*10/100,Screen.height*35/100,Screen.width*38/100,Screen.height*5/100),"720x1280" ,BUTTON_STYLE)) {
	
Screen.SetResolution(720, 1280, false);
Application.LoadLevel(0);
				
		}		
//1080x1920 
if (GUI.Button (new Rect (Screen.width*10/100,Screen.height*40/100,Screen.width*38/100,Screen.height*5/100),"1080x1920" ,BUTTON_STYLE)) {
	
Screen.SetResolution(1080, 1920, false);
Application.LoadLevel(0);
				
		}		
		
//1600x2560 
if (GUI.Button (new Rect (Screen.width*10/100,Screen.height*45/100,Screen.width*38/100,Screen.height*5/100),"1600x2560" ,BUTTON_STYLE)) {
	
Screen.SetResolution(1600, 2560, true);
Application.LoadLevel(0);
				
		}		

if (GUI.Button (new Rect (Screen.width*10/100,Screen.height*50/100,Screen.width*38/100,Screen.height*10/100),"FPS" ,BUTTON_STYLE)) {
	
// Moves the FPS object to y = 0.99.
Vector3 temp = GameObject.Find("FPS").transform.position;
temp.y = 0.99f; 
GameObject.Find("FPS").transform.position = temp;
				
		}	

	
}// settings


		
	
// SCORE 
if (GUI.Button (new Rect (Screen.width*80/100,Screen.height*0/100,Screen.width*20/100,Screen.height*10/100),""+Scores ,BUTTON_STYLE)) {
				
		}
	
// HighScore 
if (GUI.Button (new Rect (Screen.width*0/100,Screen.height*0/100,Screen.width*20/100,Screen.height*10/100),""+HighScores ,BUTTON_STYLE)) {
				
		}	
	
}
// #####################################################################################  		
	

	
	
public virtual IEnumerator COInputText1(){
		
isTyping = true;
	
TouchScreenKeyboard keyboard = null;
		
keyboard = TouchScreenKeyboard.Open(text1);
yield return keyboard;
		
		
// The keyboard text becomes both text1 and the player name; COInputText2 does the same for text2
// and city.
text1 = keyboard.text;
my_name = keyboard.text;
isTyping = false;
	
	}
	
public virtual IEnumerator COInputText2(){
		
		isTyping = true;
	
TouchScreenKeyboard keyboard = null;
		
keyboard = TouchScreenKeyboard.Open(text2);
yield return keyboard;
		
		
text2 = keyboard.text;
city = keyboard.text;
isTyping = false;
	
}
	
	
/// <summary>
/// Pins x and z to 0 and the yaw to 310, so only vertical motion remains, and copies GUI_Ranking
/// into the label; the lock is released after the short wait.
/// </summary>
public virtual IEnumerator Potaty_position() {
	
												
		
if (one_Potaty_position ==1){
	one_Potaty_position =0;
	


Vector3 temp = transform.position;
temp.x = 0; 
temp.z = 0; 
transform.position = temp;
	
	transform.eulerAngles = new Vector3(0, 310, 0);

	GUI_Text_Ranking.GetComponent<GUIText>().text = GUI_Ranking;
	
	
	yield return new WaitForSeconds (0.001f);
	one_Potaty_position =1;
	
}
	
}
	
public virtual void Fonts(){
			
// Sizes scale with the screen width; 720 px gives 48 for buttons and 32 for the ranking (720/22 in
// integer division).
BUTTON_STYLE.fontSize = Screen.width/15;
GUI_Text_Ranking.GetComponent<GUIText>().fontSize = Screen.width/22;	
}
	
	
public virtual IEnumerator QQuit() {
				
admob.HideBanner();
yield return new WaitForSeconds (0.7f);
// Hides the banner, waits 0.7 s and loads the "999New" scene.
Application.LoadLevel("999New");
				
}
	
	
public virtual IEnumerator Lights() {
		
		// Flashes the light at 1.5 for 0.3 s, then sets it to 0.5.
		GameObject.Find("Light").GetComponent<Light>().intensity = 1.5f;
			
			yield return new WaitForSeconds (0.3f);
			GameObject.Find("Light").GetComponent<Light>().intensity = 0.5f;
	
}

	
	
	
	
public virtual IEnumerator Przeszkoda(){
	
if(one_Przeszkoda == 1){
	
one_Przeszkoda = 0;	

		
// The ranges share their end points, so the later line wins; Scores 10 uses Range(1,8). Integer
// bounds are exclusive, so Scores 5 picks 1 to 4. A score matching no line keeps the previous
// pick.
if(Scores>=0 && Scores <= 10) 	rnd_Przeszkoda = Random.Range(1, 5);
if(Scores>=10 && Scores <= 20) 	rnd_Przeszkoda = Random.Range(1, 8);	
if(Scores>=20 && Scores <= 30) 	rnd_Przeszkoda = Random.Range(1, 10);	
if(Scores>=30 && Scores <= 40) 	rnd_Przeszkoda = Random.Range(1, 12);	
if(Scores>=40 && Scores <= 50) 	rnd_Przeszkoda = Random.Range(1, 14);	
if(Scores>=50 && Scores <= 60) 	rnd_Przeszkoda = Random.Range(1, 16);	
if(Scores>=60 && Scores <= 70) 	rnd_Przeszkoda = Random.Range(1, 18);	
if(Scores>=70 && Scores <= 80) 	rnd_Przeszkoda = Random.Range(1, 20);	
if(Scores>=80 && Scores <= 90) 	rnd_Przeszkoda = Random.Range(1, 21);	
if(Scores>=90 && Scores <= 100) rnd_Przeszkoda = Random.Range(1, 22);	
if(Scores>=100 && Scores <= 110) rnd_Przeszkoda = Random.Range(1, 23);	
if(Scores>=110 && Scores <= 120) rnd_Przeszkoda = Random.Range(1, 24);	
if(Scores>=130 && Scores <= 140) rnd_Przeszkoda = Random.Range(1, 24);	
if(Scores>=150 && Scores <= 900) rnd_Przeszkoda = Random.Range(1, 24);	

	
	
			
			
// Maps the pick to a prefab; if nothing matches, objectToSpawn keeps its previous prefab.
if(rnd_Przeszkoda ==1) objectToSpawn = Plot1;
if(rnd_Przeszkoda ==2) objectToSpawn = Plot2;
if(rnd_Przeszkoda ==3) objectToSpawn = Plot3;
if(rnd_Przeszkoda ==4) objectToSpawn = Plot4;
if(rnd_Przeszkoda ==5) objectToSpawn = Plot5;
if(rnd_Przeszkoda ==6) objectToSpawn = Plot6;
if(rnd_Przeszkoda ==7) objectToSpawn = Plot7;
if(rnd_Przeszkoda ==8) objectToSpawn = Plot8;
if(rnd_Przeszkoda ==9) objectToSpawn = Plot9;
if(rnd_Przeszkoda ==10) objectToSpawn = Plot10;
if(rnd_Przeszkoda ==11) objectToSpawn = Plot11;
if(rnd_Przeszkoda ==12) objectToSpawn = Plot12;
if(rnd_Przeszkoda ==13) objectToSpawn = Plot13;
if(rnd_Przeszkoda ==14) objectToSpawn = Plot14;
if(rnd_Przeszkoda ==15) objectToSpawn = Plot15;
if(rnd_Przeszkoda ==16) objectToSpawn = Plot16;
if(rnd_Przeszkoda ==17) objectToSpawn = Plot17;
if(rnd_Przeszkoda ==18) objectToSpawn = Plot18;
if(rnd_Przeszkoda ==19) objectToSpawn = Plot19;
if(rnd_Przeszkoda ==20) objectToSpawn = Plot20;
if(rnd_Przeszkoda ==21) objectToSpawn = Plot21;
if(rnd_Przeszkoda ==22) objectToSpawn = Plot22;
if(rnd_Przeszkoda ==23) objectToSpawn = Plot23;
if(rnd_Przeszkoda ==24) objectToSpawn = Plot24;
if(rnd_Przeszkoda ==25) objectToSpawn = Plot25;
if(rnd_Przeszkoda ==26) objectToSpawn = Plot26;
if(rnd_Przeszkoda ==27) objectToSpawn = Plot27;
if(rnd_Przeszkoda ==28) objectToSpawn = Plot28;
if(rnd_Przeszkoda ==29) objectToSpawn = Plot29;
			
	
yield return new WaitForSeconds (time_przeszkoda);
// Checked after the wait, so a crash during the delay cancels the spawn.
if (can_jump ==1)Instantiate (objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
	
one_Przeszkoda = 1;
			}
		
	}
	
				
	
	
	
	
// ----------------------------------------------------------------	
public virtual IEnumerator Mur_Level(){
	

if(one_mur ==1){
one_mur = 0;

			
// The wall tier follows the score: 10 still spawns Level1, 11 spawns Level2, and anything above 40
// spawns Level5.
if(Scores>=0 && Scores <=10) Instantiate (Level1, PlaceSpawnMur.transform.position, Quaternion.identity);
if(Scores>10 && Scores <=20) Instantiate (Level2, PlaceSpawnMur.transform.position, Quaternion.identity);
if(Scores>20 && Scores <=30) Instantiate (Level3, PlaceSpawnMur.transform.position, Quaternion.identity);
if(Scores>30 && Scores <=40) Instantiate (Level4, PlaceSpawnMur.transform.position, Quaternion.identity);
if(Scores>40 && Scores <=9999) Instantiate (Level5, PlaceSpawnMur.transform.position, Quaternion.identity);
	
yield return new WaitForSeconds (2.965f+time_x);
				
	one_mur = 1;
				
			}
		
	}

	
	

// ---------------------------------------------------------------
	
public virtual IEnumerator Animation_Cam() {
	
if (one_anim_cam ==0){ 
one_anim_cam =1;

int cam_rnd =0;
	
// A zero score picks from 1 to 5; Range(1, 1) returns 1.
if(Scores == 0)cam_rnd = Random.Range(1, 6);
				
if(Scores>0 && Scores <= 10) 	cam_rnd = Random.Range(1, 1);
if(Scores>10 && Scores <= 20) 	cam_rnd = Random.Range(1, 3);	
if(Scores>20 && Scores <= 30) 	cam_rnd = Random.Range(1, 4);	
if(Scores>30 && Scores <= 40) 	cam_rnd = Random.Range(1, 5);	
if(Scores>40 && Scores <= 9999) cam_rnd = Random.Range(1, 6);
				
			
						
			
					
yield return new WaitForSeconds (8);
		
one_anim_cam =0;
			
				
			}
			
		}
	
	
// ---------------------------------------------------------------
	
	
	
	
public virtual IEnumerator Chmurka(){
	


if(one_Chmurka == 1){
one_Chmurka = 0;

Instantiate (ChmuraToSpawn, ChmurkaPlaceSpawn.transform.position, Quaternion.identity);
			
// The float Random.Range includes both ends, so a cloud spawns every 0.6 to 2.5 s.
yield return new WaitForSeconds (Random.Range(0.6f,2.5f));
				
one_Chmurka = 1;
				
			}
			
		}
	

	
// position1 y1 Rect(x,y,width,height);
public virtual void przezroczyste(int x_position1,int y_position1, int x_scale1, int y_scale1){
	
// Arguments are percentages of the screen; (0,30,100,50) on 720x1280 gives an inset at (0,384)
// sized 720x640.
GameObject.Find("GUI_Przezroczyste").GetComponent<GUITexture>().pixelInset =  new Rect(Screen.width*x_position1/100,Screen.height*y_position1/100,Screen.width*x_scale1/100,Screen.height*y_scale1/100);
	
}
 
	
	
	
public virtual IEnumerator SendScore() {
	
	
	// Waits one second, then sends every field as an escaped GET query; the "procent" parameter
	// carries HighScores.
	yield return new WaitForSeconds (1);
	

	string addScoreUrl = "http://scores.example/testy/flappy_addscore.php?"; 
		
highscore_url = 
addScoreUrl + "my_name="+WWW.EscapeURL (my_name)+
"&city="+WWW.EscapeURL (city)+
"&TimeInstall="+WWW.EscapeURL (TimeInstall)+
"&TimeLastRun="+WWW.EscapeURL (TimeLastRun)+
"&podejscie="+podejscie+
"&procent="+HighScores+
"&device="+WWW.EscapeURL (device)+
"&Android_ID="+WWW.EscapeURL (Android_ID);


WWW hs_post= new WWW (highscore_url);
yield return hs_post;

// A failed post is only printed, and the score is not resent.
if (!string.IsNullOrEmpty(hs_post.error)) print("There was an error posting the high score: " + hs_post.error);
}


public virtual IEnumerator GetScore() {
	string highscoreUrl = "http://scores.example/testy/flappy_display.php?showtime="+WWW.EscapeURL(showtime);
	
// The label shows this text until the request ends, then shows either an offline notice or the raw
// response text.
GUI_Ranking="Loading\nfrom internet"; 
					  
		

WWW hs_get= new WWW (highscoreUrl);
yield return hs_get;

if(!string.IsNullOrEmpty(hs_get.error)){
	
GUI_Ranking="No internet\nconnection..\n\n"; 
	
}else GUI_Ranking= hs_get.text;		
			  
}
	
		
}
