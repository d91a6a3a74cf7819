/*
 * Draws this pet game's immediate-mode interface on every OnGUI call. It has a debug panel chosen
 * by menu_secret and menu_secret_kind, a top row and name/stats panel, and context panels for the
 * shop, fridge, health, wardrobe, music and mini-games, each gated by its own boolean or int flag.
 * Rectangles are percentages of Screen.width and Screen.height in integer arithmetic, and most
 * bottom controls are lifted by 1.5*demo_y. A press changes shared fields such as money, food,
 * health and owned-item flags, then usually calls hack_save and starts a sound or voice coroutine.
 * Worn accessories also go straight to PlayerPrefs.
 */
using UnityEngine;

public partial class PouController : MonoBehaviour {

/// <summary>
/// Unity calls OnGUI once per GUI event, several times a frame, so each block re-checks its flag
/// and redraws on every call. GUI.Button returns true only on the call that handles the click, and
/// the action in its braces runs then. Work that must happen once per question or per purchase is
/// therefore guarded by flags or tied to a click.
/// </summary>
public void OnGUI()
{

// A non-empty message is drawn as a green banner at 20% x and 28% y, 60% wide. MessageClear is
// started again on every OnGUI call while message stays non-empty.
if(message == ""){}else{
// The banner uses a button only as a styled label: its click result is ignored.
GUI.Button(new Rect (Screen.width*20/100, Screen.height*28/100, Screen.width*60/100,Screen.height*8/100), message, Butt_Green);
StartCoroutine(MessageClear());
}


// menu_secret and menu_secret_kind are separate. The category row below shows only while
// menu_secret is "menu", but a sub-panel picked by menu_secret_kind keeps drawing even after the
// row is gone.
if(menu_secret=="menu") // secret menu

{


// Worked layout on a 1080x1920 screen with demo_y 40: x = 0, y = 1920*80/100 - 60 = 1476, width =
// 162, height = 192. The next buttons step x by 15% (162 px).
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*80/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "POINTS", Butt_Black2)){menu_secret_kind="points";}
if(GUI.Button(new Rect (Screen.width*15/100, Screen.height*80/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "DELAY", Butt_Black2)){menu_secret_kind="wait";}
if(GUI.Button(new Rect (Screen.width*30/100, Screen.height*80/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "CAMERA", Butt_Black2)){menu_secret_kind="camera";}
if(GUI.Button(new Rect (Screen.width*45/100, Screen.height*80/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "COOL", Butt_Black2)){menu_secret_kind="cool";}
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "RESOL", Butt_Black2)){menu_secret_kind="resolution";}
if(GUI.Button(new Rect (Screen.width*15/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "FONTS", Butt_Black2)){menu_secret_kind="fonts";}
if(GUI.Button(new Rect (Screen.width*30/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "TIME", Butt_Black2)){menu_secret_kind="time";}
if(GUI.Button(new Rect (Screen.width*45/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "ADS", Butt_Black2)){menu_secret_kind="ads";}
if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "FPS", Butt_Black2)){menu_secret_kind="fps";}
// HIDE only clears menu_secret_kind, so the open sub-panel closes while this category row stays
// visible because menu_secret is unchanged.
if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "HIDE", Butt_Black2)){menu_secret_kind="";}

}

// The COOL sub-panel switches Cooler's active flag off or on, one button each, stacked at 30% and
// 40% height.
if(menu_secret_kind=="cool")

{

if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "OFF\nCOOL")){Cooler.active=false;}
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "ON\nCOOL")){Cooler.active=true;}

}


// Each camera button writes the number on its label into Camera.main.far. The layout is a 4x2 grid
// of 20%-wide cells: 5 and 10 in the first column, up to 35 and 40 in the fourth.
if(menu_secret_kind=="camera") {



if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "5m")){Camera.main.far=5;}

if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "10m")){Camera.main.far=10;}

if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "15m")){Camera.main.far=15;}

if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "20m")){Camera.main.far=20;}

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "25m")){Camera.main.far=25;}

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "30m")){Camera.main.far=30;}

if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "35m")){Camera.main.far=35;}

if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "40m")){Camera.main.far=40;}
}


// The DELAY buttons set wait_collision to the seconds printed on the label, from 0 to 0.4, in a
// 5x2 grid of 20%-wide cells.
if(menu_secret_kind=="wait") {



if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "0.000")){wait_collision=0;}

if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "0.001")){wait_collision=0.001f;}

if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "0.002")){wait_collision=0.002f;}

if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "0.005")){wait_collision=0.005f;}

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "0.010")){wait_collision=0.01f;}

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "0.050")){wait_collision=0.05f;}

if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "0.100")){wait_collision=0.1f;}

if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "0.200")){wait_collision=0.2f;}

if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "0.300")){wait_collision=0.3f;}

if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "0.400")){wait_collision=0.4f;}
// This HIDE sits at the same rectangle as the category row's HIDE, so it can still clear the
// sub-panel when the row is not drawn.
if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "HIDE", Butt_Black2)){menu_secret_kind="";}

}


// Each POINTS button moves one stat by exactly 10 in either direction and saves at once with
// hack_save. Example: food 95 with FOOD+ becomes 105, and nothing here limits the result.
if(menu_secret_kind=="points") {

if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "FOOD+")){food+=10;hack_save();}

if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "FOOD-")){food-=10;hack_save();}

if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "HEALTH+")){health+=10;hack_save();}

if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "HEALTH-")){health-=10;hack_save();}

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "PLAY+")){play+=10;hack_save();}

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "PLAY-")){play-=10;hack_save();}

if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "ENERGY+")){energy+=10;hack_save();}

if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "ENERGY-")){energy-=10;hack_save();}

if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "HIDE", Butt_Black2)){menu_secret_kind="";}

}

// The FPS panel turns both FPS and FPS2 active or inactive together.
if(menu_secret_kind=="fps") {



if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "FPS\nON")){FPS.active=true;FPS2.active=true;}

if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "FPS\nOFF")){FPS.active=false;FPS2.active=false;}

// This BACK reopens the category row by setting menu_secret to "menu", and closes the sub-panel by
// clearing menu_secret_kind. The later BACK buttons do the same.
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*0/100, Screen.width*20/100,Screen.height*10/100), "BACK", Butt_Black2)){menu_secret="menu";menu_secret_kind="";}
}



// The TIME panel shows the stored timing fields as a text block and parks the GUI_Test1 object at
// x = 0.
if(menu_secret_kind=="time") {

// GUI_Test1's x is set to 0 on every OnGUI call while this panel is open. Its y and z are read
// back first so only x changes.
int testX=0;

// GameObject.Find's result is used directly here, so an object named GUI_Test1 must exist in the
// scene while this panel is open.
Vector3 testPosition=GameObject.Find("GUI_Test1").transform.position;
testPosition.x=testX;
GameObject.Find("GUI_Test1").transform.position=testPosition;

// wywal joins install, now and stop times, the sleep and install durations, and the four lost
// values, one per line. The last line is wczoraj, then "=", then today's day of month from
// TimeNow.Day.
var wywal = ("install "+TimeInstall+"\nnow "+TimeNow+"\nstop-"+TimeStop+"\n"+"sleepAp "+durationSleepApp+"\ndurationInstall "+durationInstall+"\nfoodlost:"+foodlost+" , healthlost:"+healthlost+", playlost:"+playlost+", energylost: "+energylost+"\n"+wczoraj+"="+TimeNow.Day+"");

// BACK blanks the GUIText on GUI_Test1 before leaving, and clears menu_secret_kind as the other
// BACK buttons do.
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*0/100, Screen.width*20/100,Screen.height*10/100), "BACK", Butt_Black2)){GameObject.Find("GUI_Test1").GetComponent<GUIText>().text="";menu_secret="menu";menu_secret_kind="";}

// The 80%-wide, 40%-tall button only shows wywal: its click result is ignored.
GUI.Button(new Rect (Screen.width*0/100, Screen.height*25/100, Screen.width*80/100,Screen.height*40/100), wywal);

}



// The RESOL panel changes screen size and orientation and can reload the scene.
if(menu_secret_kind=="resolution") {



// The fixed-size buttons request that exact width and height in fullscreen, regardless of the
// current size.
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*50/100, Screen.width*20/100,Screen.height*10/100), "240x320")){Screen.SetResolution(240,320,true);}

if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*50/100, Screen.width*20/100,Screen.height*10/100), "320x480")){Screen.SetResolution(320,480,true);}

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*50/100, Screen.width*20/100,Screen.height*10/100), "480x800")){Screen.SetResolution(480,800,true);}

if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*50/100, Screen.width*20/100,Screen.height*10/100), "600x480")){Screen.SetResolution(600,480,true);}

if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*50/100, Screen.width*20/100,Screen.height*10/100), "1080x1920")){Screen.SetResolution(1080,1920,true);}

if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "720x1280")){Screen.SetResolution(720,1280,true);}

// The percent buttons scale the current Screen size with integer division, so presses compound.
// From 720x1280, -10% asks for 648x1152, +10% for 792x1408 and +20% for 864x1536. Pressing -10%
// twice from 1000 wide gives 900, then 810.
if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "-10%")){Screen.SetResolution(Screen.width*90/100,Screen.height*90/100,true);}

// LEFT, PORTRET and AUTOROT set Screen.orientation to LandscapeLeft, Portrait and AutoRotation.
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "LEFT")){Screen.orientation = ScreenOrientation.LandscapeLeft;}

if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "PORTRET")){Screen.orientation = ScreenOrientation.Portrait ;}

if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "AUTOROT")){Screen.orientation = ScreenOrientation.AutoRotation;}

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "+20%")){Screen.SetResolution(Screen.width*120/100,Screen.height*120/100,true);}

if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "+10%")){Screen.SetResolution(Screen.width*110/100,Screen.height*110/100,true);}

// REFRE calls hack_save before Application.LoadLevel(0), so current values are stored before scene
// index 0 is loaded again.
if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "REFRE")){hack_save();Application.LoadLevel(0);}
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*0/100, Screen.width*20/100,Screen.height*10/100), "BACK", Butt_Black2)){menu_secret="menu";menu_secret_kind="";}

}


// The ADS panel pairs a banner call with the GUI_Ads GUITexture so both are shown or hidden
// together.
if(menu_secret_kind=="ads") {



// Show and Enable run the same two steps, and Hide and Disable run the same two steps in reverse
// order. The four buttons differ only in position and label.
if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "Ads\nShow")){admob.ShowBanner();GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled=true;}

if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*50/100, Screen.width*20/100,Screen.height*10/100), "Ads\nHide")){GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled=false;admob.HideBanner();}

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*40/100, Screen.width*20/100,Screen.height*10/100), "Ads\nEnable")){admob.ShowBanner();GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled=true;}

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*50/100, Screen.width*20/100,Screen.height*10/100), "Ads\nDisable")){GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled=false;admob.HideBanner();}
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*0/100, Screen.width*20/100,Screen.height*10/100), "BACK", Butt_Black2)){menu_secret="menu";menu_secret_kind="";}

}


// Each FONTS button applies one font everywhere it is used on screen.
if(menu_secret_kind=="fonts") {

// Each size button assigns the same Font to the six button styles and to the GUIText of seven
// named objects. Each of those objects must exist, since each Find result is dereferenced at once.
if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "F24")){Butt_Black.font=Font24;Butt_Black2.font=Font24;Butt_Green.font=Font24;Butt_Blue.font=Font24;Butt_Red.font=Font24;Butt_Violet.font=Font24;GameObject.Find("GUI_Food").GetComponent<GUIText>().font=Font24;GameObject.Find("GUI_Health").GetComponent<GUIText>().font=Font24;GameObject.Find("GUI_Play").GetComponent<GUIText>().font=Font24;GameObject.Find("GUI_Energy").GetComponent<GUIText>().font=Font24;GameObject.Find("GUI_Money").GetComponent<GUIText>().font=Font24;GameObject.Find("GUI_Level").GetComponent<GUIText>().font=Font24;GameObject.Find("GUI_Day").GetComponent<GUIText>().font=Font24;}
if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "F18")){Butt_Black.font=Font18;Butt_Black2.font=Font18;Butt_Green.font=Font18;Butt_Blue.font=Font18;Butt_Red.font=Font18;Butt_Violet.font=Font18;GameObject.Find("GUI_Food").GetComponent<GUIText>().font=Font18;GameObject.Find("GUI_Health").GetComponent<GUIText>().font=Font18;GameObject.Find("GUI_Play").GetComponent<GUIText>().font=Font18;GameObject.Find("GUI_Energy").GetComponent<GUIText>().font=Font18;GameObject.Find("GUI_Money").GetComponent<GUIText>().font=Font18;GameObject.Find("GUI_Level").GetComponent<GUIText>().font=Font18;GameObject.Find("GUI_Day").GetComponent<GUIText>().font=Font18;}
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "F12")){Butt_Black.font=Font12;Butt_Black2.font=Font12;Butt_Green.font=Font12;Butt_Blue.font=Font12;Butt_Red.font=Font12;Butt_Violet.font=Font12;GameObject.Find("GUI_Food").GetComponent<GUIText>().font=Font12;GameObject.Find("GUI_Health").GetComponent<GUIText>().font=Font12;GameObject.Find("GUI_Play").GetComponent<GUIText>().font=Font12;GameObject.Find("GUI_Energy").GetComponent<GUIText>().font=Font12;GameObject.Find("GUI_Money").GetComponent<GUIText>().font=Font12;GameObject.Find("GUI_Level").GetComponent<GUIText>().font=Font12;GameObject.Find("GUI_Day").GetComponent<GUIText>().font=Font12;}
if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "F9")){Butt_Black.font=Font9;Butt_Black2.font=Font9;Butt_Green.font=Font9;Butt_Blue.font=Font9;Butt_Red.font=Font9;Butt_Violet.font=Font9;GameObject.Find("GUI_Food").GetComponent<GUIText>().font=Font9;GameObject.Find("GUI_Health").GetComponent<GUIText>().font=Font9;GameObject.Find("GUI_Play").GetComponent<GUIText>().font=Font9;GameObject.Find("GUI_Energy").GetComponent<GUIText>().font=Font9;GameObject.Find("GUI_Money").GetComponent<GUIText>().font=Font9;GameObject.Find("GUI_Level").GetComponent<GUIText>().font=Font9;GameObject.Find("GUI_Day").GetComponent<GUIText>().font=Font9;}
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*30/100, Screen.width*20/100,Screen.height*10/100), "F30")){Butt_Black.font=Font30;Butt_Black2.font=Font30;Butt_Green.font=Font30;Butt_Blue.font=Font30;Butt_Red.font=Font30;Butt_Violet.font=Font30;GameObject.Find("GUI_Food").GetComponent<GUIText>().font=Font30;GameObject.Find("GUI_Health").GetComponent<GUIText>().font=Font30;GameObject.Find("GUI_Play").GetComponent<GUIText>().font=Font30;GameObject.Find("GUI_Energy").GetComponent<GUIText>().font=Font30;GameObject.Find("GUI_Money").GetComponent<GUIText>().font=Font30;GameObject.Find("GUI_Level").GetComponent<GUIText>().font=Font30;GameObject.Find("GUI_Day").GetComponent<GUIText>().font=Font30;}
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*20/100, Screen.width*20/100,Screen.height*10/100), "F38")){Butt_Black.font=Font38;Butt_Black2.font=Font38;Butt_Green.font=Font38;Butt_Blue.font=Font38;Butt_Red.font=Font38;Butt_Violet.font=Font38;GameObject.Find("GUI_Food").GetComponent<GUIText>().font=Font38;GameObject.Find("GUI_Health").GetComponent<GUIText>().font=Font38;GameObject.Find("GUI_Play").GetComponent<GUIText>().font=Font38;GameObject.Find("GUI_Energy").GetComponent<GUIText>().font=Font38;GameObject.Find("GUI_Money").GetComponent<GUIText>().font=Font38;GameObject.Find("GUI_Level").GetComponent<GUIText>().font=Font38;GameObject.Find("GUI_Day").GetComponent<GUIText>().font=Font38;}

if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*0/100, Screen.width*20/100,Screen.height*10/100), "BACK", Butt_Black2)){menu_secret="menu";menu_secret_kind="";}

}

// tv_watch is started again on every OnGUI call for as long as menu_tv is true.
if(menu_tv==true){StartCoroutine(tv_watch());}
// main_menu is written near the end of this method by the learning branch, so this check sees the
// value from the previous OnGUI call.
if(main_menu==1){
// CAM increments cam without limit and sets one_cam to 1.
if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*17/100, Screen.width*15/100,Screen.height*8/100), "CAM", Butt_Black)){cam+=1;one_cam=1;}
// << steps jump_place down and wraps below 1 to the last place for the level: 9 for levels 0 and
// 1, 10 for level 2, 11 above 2. Example: level 2 with jump_place 1 becomes 0, then 10. A negative
// level matches no branch and leaves 0. go_jump_place is set after either arrow.
if(GUI.Button(new Rect (Screen.width*38/100, Screen.height*17/100, Screen.width*10/100,Screen.height*8/100), "<<", Butt_Black)){jump_place-=1;if(jump_place<1){if(level==0){jump_place=9;}if(level==1){jump_place=9;}if(level==2){jump_place=10;}if(level>2){jump_place=11;}}go_jump_place=true;}
// >> mirrors <<: past 9 (levels 0 and 1), 10 (level 2) or 11 (above 2) it returns to 1. Example:
// level 4, jump_place 11 becomes 12, then 1.
if(GUI.Button(new Rect (Screen.width*50/100, Screen.height*17/100, Screen.width*10/100,Screen.height*8/100), ">>", Butt_Black)){jump_place+=1;if(level==0){if(jump_place>9){jump_place=1;}}if(level==1){if(jump_place>9){jump_place=1;}}if(level==2){if(jump_place>10){jump_place=1;}}if(level>2){if(jump_place>11){jump_place=1;}}go_jump_place=true;}
// The name button shows NAME_ME until a name is typed, then the name. Each press toggles the name
// panel and writes name, email and password to PlayerPrefs, so text typed while the panel is open
// is stored when the button closes it.
if(pou_name==""){
if(GUI.Button(new Rect (Screen.width*65/100, Screen.height*17/100, Screen.width*30/100,Screen.height*8/100), NAME_ME, Butt_Black)){menu_name=!menu_name;PlayerPrefs.SetString("pou_name",pou_name);PlayerPrefs.SetString("pou_email",pou_email);PlayerPrefs.SetString("pou_password",pou_password);}}else{
if(GUI.Button(new Rect (Screen.width*65/100, Screen.height*17/100, Screen.width*30/100,Screen.height*8/100), pou_name, Butt_Black)){menu_name=!menu_name;PlayerPrefs.SetString("pou_name",pou_name);PlayerPrefs.SetString("pou_email",pou_email);PlayerPrefs.SetString("pou_password",pou_password);}}
}
// NAME

if(menu_name==true){
// The name panel draws three labelled boxes on the left, each with a text field, and a stats box
// on the right.
GUI.Box(new Rect(Screen.width*5/100,Screen.height*25/100,Screen.width*34/100,Screen.height*15/100),NAME_TRANSLATE, Butt_Black2);
// GUI.TextField returns the edited string on every call, and assigning it back keeps the field
// live. Name and password are cut to 15 characters, email to 30.
pou_name = GUI.TextField (new Rect(Screen.width*7/100,Screen.height*30/100, Screen.width*30/100,Screen.height*7/100), pou_name, 15);

GUI.Box(new Rect(Screen.width*5/100,Screen.height*45/100,Screen.width*34/100,Screen.height*15/100),"E-MAIL", Butt_Black2);
pou_email = GUI.TextField (new Rect(Screen.width*7/100,Screen.height*52/100, Screen.width*30/100,Screen.height*7/100), pou_email, 30);


GUI.Box(new Rect(Screen.width*5/100,Screen.height*65/100,Screen.width*34/100,Screen.height*15/100),PASSWORD, Butt_Black2);
pou_password = GUI.TextField (new Rect(Screen.width*7/100,Screen.height*72/100, Screen.width*30/100,Screen.height*7/100), pou_password, 15);

// Durations are zero-padded: 5 days, 3 hours and 7 minutes since install show as "005d, 03h 07m".
// The sleep duration pads days to two digits. The remaining lines pair a label with a counter such
// as shit, goal_scores or find_coin.
GUI.Box(new Rect(Screen.width*50/100,Screen.height*25/100,Screen.width*45/100,Screen.height*55/100),
STATS+"\n"+
"LEVEL: "+level+"\n"+
AGE+durationInstall.Days.ToString("000")+"d, "+durationInstall.Hours.ToString("00")+"h "+durationInstall.Minutes.ToString("00")+"m\n"+
game_starts+game_run+"\n"+
playing_time+time_carre_pou+"m\n"+
last_visit+durationSleepApp.Days.ToString("00")+"d, "+durationSleepApp.Hours.ToString("00")+"h "+durationSleepApp.Minutes.ToString("00")+"min\n"+
"\n"+shit_clear+this.shit+"\n"+GOAL+goal_scores+"\n"+coin_found+find_coin+"\n"+mole_found+krecik_found+"\n"+bad_reply+bad_answer+"\n"+good_reply+good_answer+"", Butt_Black2);
// Under the stats box: the server's list of pets into poul_save (getScores), scrolled by scrool.
if(GUI.Button(new Rect(Screen.width*50/100,Screen.height*82/100,Screen.width*45/100,Screen.height*8/100),scores_text, Butt_Black)){StartCoroutine(getScores());StartCoroutine(scrool());}
}

// Wlacznik

if(menu_wlacznik==true){
// The light-switch panel offers ON (TurnLightsOn) and OFF (Wlacznik_off) on one bottom row.
if(GUI.Button(new Rect (Screen.width*30/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), "ON", Butt_Green)){TurnLightsOn();}
if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), "OFF", Butt_Green)){Wlacznik_off();}}

// Episode

if(menu_game==true){
// Each of these four flags shows one button that opens a store page for another game through
// Application.OpenURL.
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*25/100,Screen.height*10/100), "DOWNLOAD", Butt_Green)){Application.OpenURL("market://details?id=com.example.zombieboy");}}
if(menu_red_button==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*25/100,Screen.height*10/100), "DOWNLOAD", Butt_Green)){Application.OpenURL("market://details?id=com.example.redbutton");}}
if(menu_potaty_vs_shit==true){
if(GUI.Button(new Rect (Screen.width*30/100, Screen.height*90/100-1.5f*demo_y, Screen.width*45/100,Screen.height*10/100), "Potaty vs Angry Shit", Butt_Green)){Application.OpenURL("market://details?id=com.example.potatyshit");}}
if(menu_flappy==true){
if(GUI.Button(new Rect (Screen.width*30/100, Screen.height*90/100-1.5f*demo_y, Screen.width*45/100,Screen.height*10/100), "FLAPPY POTATY", Butt_Green)){Application.OpenURL("market://details?id=com.example.flappypotaty");}}

// ple shop

if(menu_shop_health10==true){
// Each shop item follows one pattern. If money is below the price, SayPoor is started and nothing
// changes. Otherwise the price is taken, the register sound plays, the item counter goes up and
// hack_save stores it. Example: money 25 buys this for 19 and leaves 6. The price appears in both
// the label and the check, so a change must touch every copy.
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n19$", Butt_Green)){if(money<19){StartCoroutine(SayPoor());}else{money-=19;StartCoroutine(play_sound(cash_register));StartCoroutine(say_to_me("ineed.wav"));health10+=1;hack_save();}}}

if(menu_shop_health25==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n30$", Butt_Green)){if(money<30){StartCoroutine(SayPoor());}else{money-=30;StartCoroutine(play_sound(cash_register));StartCoroutine(say_to_me("ineed.wav"));health25+=1;hack_save();}}}

if(menu_shop_health50==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n50$", Butt_Green)){if(money<50){StartCoroutine(SayPoor());}else{money-=50;StartCoroutine(play_sound(cash_register));StartCoroutine(say_to_me("ineed.wav"));health50+=1;hack_save();}}}


if(menu_shop_egg==true){
// Food items use the red style and add to fridge counters, which the fridge panel below spends.
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n7$", Butt_Red)){if(money<7){StartCoroutine(SayPoor());}else{money-=7;StartCoroutine(play_sound(cash_register));fridge_egg+=1;hack_save();StartCoroutine(say_to_me("ineed.wav"));}}}

if(menu_shop_sandwich==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n14$", Butt_Red)){if(money<14){StartCoroutine(SayPoor());}else{money-=14;StartCoroutine(play_sound(cash_register));fridge_sandwich+=1;StartCoroutine(say_to_me("ineed.wav"));hack_save();}}}

if(menu_shop_burger==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n18$", Butt_Red)){if(money<18){StartCoroutine(SayPoor());}else{money-=18;StartCoroutine(play_sound(cash_register));fridge_burger+=1;StartCoroutine(say_to_me("ineed.wav"));hack_save();}}}

if(menu_shop_pizza==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n25$", Butt_Red)){if(money<25){StartCoroutine(SayPoor());}else{money-=25;StartCoroutine(play_sound(cash_register));fridge_pizza+=1;StartCoroutine(say_to_me("ineed.wav"));hack_save();}}}

if(menu_shop_chocolate==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n22$", Butt_Red)){if(money<22){StartCoroutine(SayPoor());}else{money-=22;StartCoroutine(play_sound(cash_register));fridge_chocolate+=1;StartCoroutine(say_to_me("ineed.wav"));hack_save();}}}


// szafa

if(menu_szafa==true){

// Owned accessories (I_buy_* is 1) get toggle buttons: a worn flag of 0 becomes 1 and anything
// else becomes 0. The flag goes straight to PlayerPrefs under its own name, not through hack_save.
if(I_buy_czapka==1){
 if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), CYLINDER,Butt_Violet)){
 if(I_have_czapka==0){I_have_czapka=1;}else{I_have_czapka=0;}
 PlayerPrefs.SetInt ("I_have_czapka",I_have_czapka);
 }
}

if(I_buy_czapka2==1){
 // Hats 2 to 10 share one row at 70% height. Each is 11% wide and starts 11% further right, and
 // hat 10 is 12% wide so the row ends at 100%.
 if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*70/100-1.5f*demo_y, Screen.width*11/100,Screen.height*10/100), CYLINDER+"\n2",Butt_Violet)){
 if(I_have_czapka2==0){I_have_czapka2=1;}else{I_have_czapka2=0;}
 PlayerPrefs.SetInt ("I_have_czapka2",I_have_czapka2);
 }
}

if(I_buy_czapka3==1){
 if(GUI.Button(new Rect (Screen.width*11/100, Screen.height*70/100-1.5f*demo_y, Screen.width*11/100,Screen.height*10/100), CYLINDER+"\n3", Butt_Violet)){
 if(I_have_czapka3==0){I_have_czapka3=1;}else{I_have_czapka3=0;}
 PlayerPrefs.SetInt ("I_have_czapka3",I_have_czapka3);
 }
}

if(I_buy_czapka4==1){
 if(GUI.Button(new Rect (Screen.width*22/100, Screen.height*70/100-1.5f*demo_y, Screen.width*11/100,Screen.height*10/100), CYLINDER+"\n4", Butt_Violet)){
 if(I_have_czapka4==0){I_have_czapka4=1;}else{I_have_czapka4=0;}
 PlayerPrefs.SetInt ("I_have_czapka4",I_have_czapka4);
 }
}

if(I_buy_czapka5==1){

 if(GUI.Button(new Rect (Screen.width*33/100, Screen.height*70/100-1.5f*demo_y, Screen.width*11/100,Screen.height*10/100), CYLINDER+"\n5", Butt_Violet)){
 if(I_have_czapka5==0){I_have_czapka5=1;}else{I_have_czapka5=0;}
 PlayerPrefs.SetInt ("I_have_czapka5",I_have_czapka5);
 }
}

if(I_buy_czapka6==1){
 if(GUI.Button(new Rect (Screen.width*44/100, Screen.height*70/100-1.5f*demo_y, Screen.width*11/100,Screen.height*10/100), CYLINDER+"\n6", Butt_Violet)){
 if(I_have_czapka6==0){I_have_czapka6=1;}else{I_have_czapka6=0;}
 PlayerPrefs.SetInt ("I_have_czapka6",I_have_czapka6); 
 }
}

if(I_buy_czapka7==1){
 if(GUI.Button(new Rect (Screen.width*55/100, Screen.height*70/100-1.5f*demo_y, Screen.width*11/100,Screen.height*10/100), CYLINDER+"\n7", Butt_Violet)){
 if(I_have_czapka7==0){I_have_czapka7=1;}else{I_have_czapka7=0;}
 PlayerPrefs.SetInt ("I_have_czapka7",I_have_czapka7); 
 }
}

if(I_buy_czapka8==1){
 if(GUI.Button(new Rect (Screen.width*66/100, Screen.height*70/100-1.5f*demo_y, Screen.width*11/100,Screen.height*10/100), CYLINDER+"\n8",  Butt_Violet)){
 if(I_have_czapka8==0){I_have_czapka8=1;}else{I_have_czapka8=0;}
 PlayerPrefs.SetInt ("I_have_czapka8",I_have_czapka8); 
 }
}

if(I_buy_czapka9==1){
 if(GUI.Button(new Rect (Screen.width*77/100, Screen.height*70/100-1.5f*demo_y, Screen.width*11/100,Screen.height*10/100), CYLINDER+"\n9", Butt_Violet)){
 if(I_have_czapka9==0){I_have_czapka9=1;}else{I_have_czapka9=0;}
 PlayerPrefs.SetInt ("I_have_czapka9",I_have_czapka9); 
 }
}

if(I_buy_czapka10==1){
 if(GUI.Button(new Rect (Screen.width*88/100, Screen.height*70/100-1.5f*demo_y, Screen.width*12/100,Screen.height*10/100), CYLINDER+"\n10", Butt_Violet)){
 if(I_have_czapka10==0){I_have_czapka10=1;}else{I_have_czapka10=0;}
 PlayerPrefs.SetInt ("I_have_czapka10",I_have_czapka10); 
 }
}

if(I_buy_rzesy==1){
 if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*80/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), CILIA,Butt_Violet)){
 if(I_have_rzesy==0){I_have_rzesy=1;}else{I_have_rzesy=0;}
 PlayerPrefs.SetInt ("I_have_rzesy",I_have_rzesy); 
 }
}

if(I_buy_okular==1){
 if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), MONOCLE,Butt_Violet)){
 if(I_have_okular==0){I_have_okular=1;}else{I_have_okular=0;}
 PlayerPrefs.SetInt ("I_have_okular",I_have_okular);
 }
}

if(I_buy_okulary==1){
 if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), GLASSES,Butt_Violet)){
 if(I_have_okulary==0){I_have_okulary=1;}else{I_have_okulary=0;}
 PlayerPrefs.SetInt ("I_have_okulary",I_have_okulary);
 }
}

if(I_buy_okularyR==1){
 if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*80/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), PINK_GLASSES,Butt_Violet)){
 if(I_have_okularyR==0){I_have_okularyR=1;}else{I_have_okularyR=0;}
 PlayerPrefs.SetInt ("I_have_okularyR",I_have_okularyR);
 }
}

if(I_buy_wasik==1){
 if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), MUSTACHE,Butt_Violet)){
 if(I_have_wasik==0){I_have_wasik=1;}else{I_have_wasik=0;}
 PlayerPrefs.SetInt ("I_have_wasik",I_have_wasik);
 }
}

// When no accessory has been bought, one button with SZAFA_PUSTA appears instead. Pressing it
// moves petTransform to (55, -2, 14).
if(I_buy_wasik==0 && I_buy_okularyR==0 && I_buy_okulary==0 && I_buy_okular==0 && I_buy_rzesy==0 && I_buy_czapka==0 && I_buy_czapka==0 && I_buy_czapka2==0 && I_buy_czapka3==0 && I_buy_czapka4==0 && I_buy_czapka5==0 && I_buy_czapka6==0 && I_buy_czapka7==0 && I_buy_czapka8==0 && I_buy_czapka9==0 && I_buy_czapka10==0){if(GUI.Button(new Rect (Screen.width*35/100, Screen.height*90/100-1.5f*demo_y, Screen.width*30/100,Screen.height*10/100), SZAFA_PUSTA,Butt_Violet)){petTransform.transform.position=new Vector3(55,-2,14);}}
}



// BUY Czapka

if(menu_shop_czapka==true){
// Buying hat 1, as hats 2 to 10 do, first clears every worn-hat flag (in memory and in PlayerPrefs),
// then turns off the other hats through czapka*_off and marks hat 1 as owned and worn.
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n930$", Butt_Violet)){if(money<930){StartCoroutine(SayPoor());}else{money-=930;StartCoroutine(play_sound(cash_register));
I_have_czapka=0;I_have_czapka2=0;I_have_czapka3=0;I_have_czapka4=0;I_have_czapka5=0;I_have_czapka6=0;I_have_czapka7=0;I_have_czapka8=0;I_have_czapka9=0;I_have_czapka10=0;
PlayerPrefs.SetInt ("I_have_czapka",0);PlayerPrefs.SetInt ("I_have_czapka2",0);PlayerPrefs.SetInt ("I_have_czapka3",0);PlayerPrefs.SetInt ("I_have_czapka4",0);PlayerPrefs.SetInt ("I_have_czapka5",0);PlayerPrefs.SetInt ("I_have_czapka6",0);PlayerPrefs.SetInt ("I_have_czapka7",0);PlayerPrefs.SetInt ("I_have_czapka8",0);PlayerPrefs.SetInt ("I_have_czapka9",0);PlayerPrefs.SetInt ("I_have_czapka10",0);
I_buy_czapka=1;I_have_czapka=1;czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();PlayerPrefs.SetInt ("I_buy_czapka",I_buy_czapka);PlayerPrefs.SetInt ("I_have_czapka",I_have_czapka);hack_save();StartCoroutine(say_to_me("wow.wav"));}}}
// Hats 2 to 10 repeat hat 1's branch. Each buys and wears its own index and calls every
// czapkaN_off except its own.
if(menu_shop_czapka2==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n930$", Butt_Violet)){if(money<930){StartCoroutine(SayPoor());}else{money-=930;StartCoroutine(play_sound(cash_register));
I_have_czapka=0;I_have_czapka2=0;I_have_czapka3=0;I_have_czapka4=0;I_have_czapka5=0;I_have_czapka6=0;I_have_czapka7=0;I_have_czapka8=0;I_have_czapka9=0;I_have_czapka10=0;
PlayerPrefs.SetInt ("I_have_czapka",0);PlayerPrefs.SetInt ("I_have_czapka2",0);PlayerPrefs.SetInt ("I_have_czapka3",0);PlayerPrefs.SetInt ("I_have_czapka4",0);PlayerPrefs.SetInt ("I_have_czapka5",0);PlayerPrefs.SetInt ("I_have_czapka6",0);PlayerPrefs.SetInt ("I_have_czapka7",0);PlayerPrefs.SetInt ("I_have_czapka8",0);PlayerPrefs.SetInt ("I_have_czapka9",0);PlayerPrefs.SetInt ("I_have_czapka10",0);
I_buy_czapka2=1;I_have_czapka2=1;czapka_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();PlayerPrefs.SetInt ("I_buy_czapka2",I_buy_czapka2);PlayerPrefs.SetInt ("I_have_czapka2",I_have_czapka2);hack_save();StartCoroutine(say_to_me("wow.wav"));}}}
if(menu_shop_czapka3==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n930$", Butt_Violet)){if(money<930){StartCoroutine(SayPoor());}else{money-=930;StartCoroutine(play_sound(cash_register));
I_have_czapka=0;I_have_czapka2=0;I_have_czapka3=0;I_have_czapka4=0;I_have_czapka5=0;I_have_czapka6=0;I_have_czapka7=0;I_have_czapka8=0;I_have_czapka9=0;I_have_czapka10=0;
PlayerPrefs.SetInt ("I_have_czapka",0);PlayerPrefs.SetInt ("I_have_czapka2",0);PlayerPrefs.SetInt ("I_have_czapka3",0);PlayerPrefs.SetInt ("I_have_czapka4",0);PlayerPrefs.SetInt ("I_have_czapka5",0);PlayerPrefs.SetInt ("I_have_czapka6",0);PlayerPrefs.SetInt ("I_have_czapka7",0);PlayerPrefs.SetInt ("I_have_czapka8",0);PlayerPrefs.SetInt ("I_have_czapka9",0);PlayerPrefs.SetInt ("I_have_czapka10",0);
I_buy_czapka3=1;I_have_czapka3=1;czapka_off();czapka2_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();PlayerPrefs.SetInt ("I_buy_czapka3",I_buy_czapka3);PlayerPrefs.SetInt ("I_have_czapka3",I_have_czapka3);hack_save();StartCoroutine(say_to_me("wow.wav"));}}}
if(menu_shop_czapka4==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n930$", Butt_Violet)){if(money<930){StartCoroutine(SayPoor());}else{money-=930;StartCoroutine(play_sound(cash_register));
I_have_czapka=0;I_have_czapka2=0;I_have_czapka3=0;I_have_czapka4=0;I_have_czapka5=0;I_have_czapka6=0;I_have_czapka7=0;I_have_czapka8=0;I_have_czapka9=0;I_have_czapka10=0;
PlayerPrefs.SetInt ("I_have_czapka",0);PlayerPrefs.SetInt ("I_have_czapka2",0);PlayerPrefs.SetInt ("I_have_czapka3",0);PlayerPrefs.SetInt ("I_have_czapka4",0);PlayerPrefs.SetInt ("I_have_czapka5",0);PlayerPrefs.SetInt ("I_have_czapka6",0);PlayerPrefs.SetInt ("I_have_czapka7",0);PlayerPrefs.SetInt ("I_have_czapka8",0);PlayerPrefs.SetInt ("I_have_czapka9",0);PlayerPrefs.SetInt ("I_have_czapka10",0);
I_buy_czapka4=1;I_have_czapka4=1;czapka_off();czapka2_off();czapka3_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();PlayerPrefs.SetInt ("I_buy_czapka4",I_buy_czapka4);PlayerPrefs.SetInt ("I_have_czapka4",I_have_czapka4);hack_save();StartCoroutine(say_to_me("wow.wav"));}}}
if(menu_shop_czapka5==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n930$", Butt_Violet)){if(money<930){StartCoroutine(SayPoor());}else{money-=930;StartCoroutine(play_sound(cash_register));
I_have_czapka=0;I_have_czapka2=0;I_have_czapka3=0;I_have_czapka4=0;I_have_czapka5=0;I_have_czapka6=0;I_have_czapka7=0;I_have_czapka8=0;I_have_czapka9=0;I_have_czapka10=0;
PlayerPrefs.SetInt ("I_have_czapka",0);PlayerPrefs.SetInt ("I_have_czapka2",0);PlayerPrefs.SetInt ("I_have_czapka3",0);PlayerPrefs.SetInt ("I_have_czapka4",0);PlayerPrefs.SetInt ("I_have_czapka5",0);PlayerPrefs.SetInt ("I_have_czapka6",0);PlayerPrefs.SetInt ("I_have_czapka7",0);PlayerPrefs.SetInt ("I_have_czapka8",0);PlayerPrefs.SetInt ("I_have_czapka9",0);PlayerPrefs.SetInt ("I_have_czapka10",0);
I_buy_czapka5=1;I_have_czapka5=1;czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();PlayerPrefs.SetInt ("I_buy_czapka5",I_buy_czapka5);PlayerPrefs.SetInt ("I_have_czapka5",I_have_czapka5);hack_save();StartCoroutine(say_to_me("wow.wav"));}}}
if(menu_shop_czapka6==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n930$", Butt_Violet)){if(money<930){StartCoroutine(SayPoor());}else{money-=930;StartCoroutine(play_sound(cash_register));
I_have_czapka=0;I_have_czapka2=0;I_have_czapka3=0;I_have_czapka4=0;I_have_czapka5=0;I_have_czapka6=0;I_have_czapka7=0;I_have_czapka8=0;I_have_czapka9=0;I_have_czapka10=0;
PlayerPrefs.SetInt ("I_have_czapka",0);PlayerPrefs.SetInt ("I_have_czapka2",0);PlayerPrefs.SetInt ("I_have_czapka3",0);PlayerPrefs.SetInt ("I_have_czapka4",0);PlayerPrefs.SetInt ("I_have_czapka5",0);PlayerPrefs.SetInt ("I_have_czapka6",0);PlayerPrefs.SetInt ("I_have_czapka7",0);PlayerPrefs.SetInt ("I_have_czapka8",0);PlayerPrefs.SetInt ("I_have_czapka9",0);PlayerPrefs.SetInt ("I_have_czapka10",0);
I_buy_czapka6=1;I_have_czapka6=1;czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();PlayerPrefs.SetInt ("I_buy_czapka6",I_buy_czapka6);PlayerPrefs.SetInt ("I_have_czapka6",I_have_czapka6);hack_save();StartCoroutine(say_to_me("wow.wav"));}}}
if(menu_shop_czapka7==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n930$", Butt_Violet)){if(money<930){StartCoroutine(SayPoor());}else{money-=930;StartCoroutine(play_sound(cash_register));
I_have_czapka=0;I_have_czapka2=0;I_have_czapka3=0;I_have_czapka4=0;I_have_czapka5=0;I_have_czapka6=0;I_have_czapka7=0;I_have_czapka8=0;I_have_czapka9=0;I_have_czapka10=0;
PlayerPrefs.SetInt ("I_have_czapka",0);PlayerPrefs.SetInt ("I_have_czapka2",0);PlayerPrefs.SetInt ("I_have_czapka3",0);PlayerPrefs.SetInt ("I_have_czapka4",0);PlayerPrefs.SetInt ("I_have_czapka5",0);PlayerPrefs.SetInt ("I_have_czapka6",0);PlayerPrefs.SetInt ("I_have_czapka7",0);PlayerPrefs.SetInt ("I_have_czapka8",0);PlayerPrefs.SetInt ("I_have_czapka9",0);PlayerPrefs.SetInt ("I_have_czapka10",0);
I_buy_czapka7=1;I_have_czapka7=1;czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka8_off();czapka9_off();czapka10_off();PlayerPrefs.SetInt ("I_buy_czapka7",I_buy_czapka7);PlayerPrefs.SetInt ("I_have_czapka7",I_have_czapka7);hack_save();StartCoroutine(say_to_me("wow.wav"));}}}
if(menu_shop_czapka8==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n930$", Butt_Violet)){if(money<930){StartCoroutine(SayPoor());}else{money-=930;StartCoroutine(play_sound(cash_register));
I_have_czapka=0;I_have_czapka2=0;I_have_czapka3=0;I_have_czapka4=0;I_have_czapka5=0;I_have_czapka6=0;I_have_czapka7=0;I_have_czapka8=0;I_have_czapka9=0;I_have_czapka10=0;
PlayerPrefs.SetInt ("I_have_czapka",0);PlayerPrefs.SetInt ("I_have_czapka2",0);PlayerPrefs.SetInt ("I_have_czapka3",0);PlayerPrefs.SetInt ("I_have_czapka4",0);PlayerPrefs.SetInt ("I_have_czapka5",0);PlayerPrefs.SetInt ("I_have_czapka6",0);PlayerPrefs.SetInt ("I_have_czapka7",0);PlayerPrefs.SetInt ("I_have_czapka8",0);PlayerPrefs.SetInt ("I_have_czapka9",0);PlayerPrefs.SetInt ("I_have_czapka10",0);
I_buy_czapka8=1;I_have_czapka8=1;czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka9_off();czapka10_off();PlayerPrefs.SetInt ("I_buy_czapka8",I_buy_czapka8);PlayerPrefs.SetInt ("I_have_czapka8",I_have_czapka8);hack_save();StartCoroutine(say_to_me("wow.wav"));}}}
if(menu_shop_czapka9==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n930$", Butt_Violet)){if(money<930){StartCoroutine(SayPoor());}else{money-=930;StartCoroutine(play_sound(cash_register));
I_have_czapka=0;I_have_czapka2=0;I_have_czapka3=0;I_have_czapka4=0;I_have_czapka5=0;I_have_czapka6=0;I_have_czapka7=0;I_have_czapka8=0;I_have_czapka9=0;I_have_czapka10=0;
PlayerPrefs.SetInt ("I_have_czapka",0);PlayerPrefs.SetInt ("I_have_czapka2",0);PlayerPrefs.SetInt ("I_have_czapka3",0);PlayerPrefs.SetInt ("I_have_czapka4",0);PlayerPrefs.SetInt ("I_have_czapka5",0);PlayerPrefs.SetInt ("I_have_czapka6",0);PlayerPrefs.SetInt ("I_have_czapka7",0);PlayerPrefs.SetInt ("I_have_czapka8",0);PlayerPrefs.SetInt ("I_have_czapka9",0);PlayerPrefs.SetInt ("I_have_czapka10",0);
I_buy_czapka9=1;I_have_czapka9=1;czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka10_off();PlayerPrefs.SetInt ("I_buy_czapka9",I_buy_czapka9);PlayerPrefs.SetInt ("I_have_czapka9",I_have_czapka9);hack_save();StartCoroutine(say_to_me("wow.wav"));}}}
if(menu_shop_czapka10==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n930$", Butt_Violet)){if(money<930){StartCoroutine(SayPoor());}else{money-=930;StartCoroutine(play_sound(cash_register));
I_have_czapka=0;I_have_czapka2=0;I_have_czapka3=0;I_have_czapka4=0;I_have_czapka5=0;I_have_czapka6=0;I_have_czapka7=0;I_have_czapka8=0;I_have_czapka9=0;I_have_czapka10=0;
PlayerPrefs.SetInt ("I_have_czapka",0);PlayerPrefs.SetInt ("I_have_czapka2",0);PlayerPrefs.SetInt ("I_have_czapka3",0);PlayerPrefs.SetInt ("I_have_czapka4",0);PlayerPrefs.SetInt ("I_have_czapka5",0);PlayerPrefs.SetInt ("I_have_czapka6",0);PlayerPrefs.SetInt ("I_have_czapka7",0);PlayerPrefs.SetInt ("I_have_czapka8",0);PlayerPrefs.SetInt ("I_have_czapka9",0);PlayerPrefs.SetInt ("I_have_czapka10",0);
I_buy_czapka10=1;I_have_czapka10=1;czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();PlayerPrefs.SetInt ("I_buy_czapka10",I_buy_czapka10);PlayerPrefs.SetInt ("I_have_czapka10",I_have_czapka10);hack_save();StartCoroutine(say_to_me("wow.wav"));}}}



// The monocle purchase makes it the worn eyewear: it clears the worn flags of both glasses in
// memory and PlayerPrefs and calls okulary_off.
if(menu_shop_okular==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n620$", Butt_Violet)){if(money<620){StartCoroutine(SayPoor());}else{money-=620;StartCoroutine(play_sound(cash_register));
I_buy_okular=1;I_have_okular=1;
I_have_okulary=0;
I_have_okularyR=0;
okulary_off();
PlayerPrefs.SetInt ("I_buy_okular",I_buy_okular);
PlayerPrefs.SetInt ("I_have_okular",I_have_okular);
PlayerPrefs.SetInt ("I_have_okulary",0);
PlayerPrefs.SetInt ("I_have_okularyR",0);
hack_save();StartCoroutine(say_to_me("wow.wav"));}}}

// Buying glasses clears the monocle and pink-glasses worn flags and calls okular_off.
if(menu_shop_okulary==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n580$", Butt_Violet)){if(money<580){StartCoroutine(SayPoor());}else{money-=580;StartCoroutine(play_sound(cash_register));
I_buy_okulary=1;I_have_okulary=1;
I_have_okularyR=0;
I_have_okular=0;
okular_off();
PlayerPrefs.SetInt ("I_buy_okulary",I_buy_okulary);
PlayerPrefs.SetInt ("I_have_okulary",I_have_okulary);
PlayerPrefs.SetInt ("I_have_okular",0);
PlayerPrefs.SetInt ("I_have_okularyR",0);
hack_save();StartCoroutine(say_to_me("wow.wav"));}}}

// Buying pink glasses clears the other two eyewear worn flags but calls no *_off method.
if(menu_shop_okularyR==true){
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n420$", Butt_Violet)){if(money<420){StartCoroutine(SayPoor());}else{money-=420;StartCoroutine(play_sound(cash_register));
I_buy_okularyR=1;I_have_okularyR=1;
I_have_okulary=0;
I_have_okular=0;
PlayerPrefs.SetInt ("I_buy_okularyR",I_buy_okularyR);
PlayerPrefs.SetInt ("I_have_okularyR",I_have_okularyR);
PlayerPrefs.SetInt ("I_have_okular",0);
PlayerPrefs.SetInt ("I_have_okulary",0);
hack_save();StartCoroutine(say_to_me("wow.wav"));}}}

// Lashes and the mustache below set only their own flags, so they can be worn with any hat or
// eyewear.
if(menu_shop_rzesy==true){

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n610$", Butt_Violet)){if(money<610){StartCoroutine(SayPoor());}else{money-=610;StartCoroutine(play_sound(cash_register));
I_buy_rzesy=1;I_have_rzesy=1;
PlayerPrefs.SetInt ("I_buy_rzesy",I_buy_rzesy);
PlayerPrefs.SetInt ("I_have_rzesy",I_have_rzesy);
hack_save();StartCoroutine(say_to_me("wow.wav"));}}}

if(menu_shop_wasik==true){

if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), buy+"\n440$", Butt_Violet)){if(money<440){StartCoroutine(SayPoor());}else{money-=440;StartCoroutine(play_sound(cash_register));
I_buy_wasik=1;I_have_wasik=1;
PlayerPrefs.SetInt ("I_buy_wasik",I_buy_wasik);
PlayerPrefs.SetInt ("I_have_wasik",I_have_wasik);
hack_save();StartCoroutine(say_to_me("wow.wav"));}}}



// shit mini game

if(menu_shit==true){
// CLEAR stays at 90% height whatever demo_y is, since demo_y is multiplied by 0. It closes the
// name panel, counts one cleaned shit, adds 2 food and 10 money, saves, and destroys the object
// GameObject.Find returns for "Shit2(Clone)". While menu_shit is false, Adds_Show_Sometimes runs
// on every call instead.
if(GUI.Button(new Rect (Screen.width*30/100, Screen.height*90/100-1.5f*demo_y*0, Screen.width*40/100,Screen.height*10/100), CLEAR, Butt_Black)){menu_name=false;this.shit+=1;food+=2;StartCoroutine(say_to_me("amam.wav"));this.money+=10;hack_save();
	GameObject shitObject = null;
	shitObject=GameObject.Find("Shit2(Clone)");
	Destroy(shitObject);
StartCoroutine(play_sound(gold));

}}else{Adds_Show_Sometimes();}



// MENU FUNCTIONS

if(menu_health==true){if(health<100){if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), health10+"x\n+10%", Butt_Green)){if(health10>=1){health+=10;health10-=1;StartCoroutine(say_to_me("health.wav"));hack_save();}else{StartCoroutine(say_to_me("poor.wav"));}}
// The health panel shows only while health is below 100, otherwise SayNo starts on each call. Each
// button spends one stored potion of its size, or says "poor" when none are left. Example: health
// 95 with a +10 potion becomes 105, and on the next call the panel gives way to SayNo.
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), health25+"x\n+25%", Butt_Green)){if(health25>=1){health+=25;health25-=1;StartCoroutine(say_to_me("health.wav"));hack_save();}else{StartCoroutine(say_to_me("poor.wav"));}}
if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), health50+"x\n+50%", Butt_Green)){if(health50>=1){health+=50;health50-=1;StartCoroutine(say_to_me("health.wav"));hack_save();}else{StartCoroutine(say_to_me("poor.wav"));}}
}else{StartCoroutine(SayNo());}}

// The fridge panel works the same with a food limit of 130: each button eats one stored item and
// adds its value. Example: food 125 plus pizza (25) gives 150, after which SayNo runs instead.
if(menu_fridge==true){if(food<130){if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*13/100), fridge_egg+"x\n"+EGG+"\n+7%", Butt_Red)){if(fridge_egg==0){StartCoroutine(say_to_me("poor.wav"));}else{fridge_egg-=1;StartCoroutine(say_to_me("amam.wav"));food+=7;hack_save();}}
if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*13/100), fridge_sandwich+"x\n"+SANDWICH+"\n+10%", Butt_Red)){if(fridge_sandwich==0){StartCoroutine(say_to_me("poor.wav"));}else{fridge_sandwich-=1;StartCoroutine(say_to_me("amam.wav"));food+=10;hack_save();}}
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*13/100), fridge_burger+"x\n"+BURGER+"\n+15%", Butt_Red)){if(fridge_burger==0){StartCoroutine(say_to_me("poor.wav"));}else{fridge_burger-=1;StartCoroutine(say_to_me("amam.wav"));food+=15;hack_save();}}
if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*13/100), fridge_pizza+"x\n"+"PIZZA"+"\n+25%", Butt_Red)){if(fridge_pizza==0){StartCoroutine(say_to_me("poor.wav"));}else{fridge_pizza-=1;StartCoroutine(say_to_me("amam.wav"));food+=25;hack_save();}}
if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*13/100), fridge_chocolate+"x\n"+CHOCOLATE+"\n+20%", Butt_Red)){if(fridge_chocolate==0){StartCoroutine(say_to_me("poor.wav"));}else{fridge_chocolate-=1;StartCoroutine(say_to_me("amam.wav"));food+=20;hack_save();}}
}else{StartCoroutine(SayNo());}}


// Music buttons show only while energy is above 20.
if(menu_hifi==true){if(energy>20){
 // Each genre button puts its clip on the HiFi2 AudioSource, plays it from the start and starts
 // play_add(1, 1).
 if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "DRUM&\nBASS", Butt_Violet)){GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_drumbas;GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();StartCoroutine(play_add(1,1));}
 if(GUI.Button(new Rect (Screen.width*15/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "ELECTRO", Butt_Violet)){GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_electro;GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();StartCoroutine(play_add(1,1));}
 if(GUI.Button(new Rect (Screen.width*30/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "RAP", Butt_Violet)){GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_rap;GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();StartCoroutine(play_add(1,1));}
 if(GUI.Button(new Rect (Screen.width*45/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "VOCAL", Butt_Violet)){GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_vocal;GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();StartCoroutine(play_add(1,1));}	
 if(GUI.Button(new Rect (Screen.width*60/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "ROCK", Butt_Violet)){GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_rock;GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();StartCoroutine(play_add(1,1));}
 // STOP halts the HiFi2 source and does not start play_add.
 if(GUI.Button(new Rect (Screen.width*85/100, Screen.height*90/100-1.5f*demo_y, Screen.width*15/100,Screen.height*10/100), "STOP", Butt_Violet)){GameObject.Find("HiFi2").GetComponent<AudioSource>().Stop();}
}else{StartCoroutine(SayNo());}}



// The sum quiz draws a question a + b with three answer buttons. The number ranges grow with the
// class derived from good answers minus bad ones.
if(menu_matma==true){ // 6 klas

// one_random makes the class check and the new numbers happen once per question. Without it every
// OnGUI call would pick new numbers.
if(one_random==true){
one_random=false;
// Below a difference of 20 only the label changes, and matma1 and matma2 keep their current
// values. At 200 or more no branch matches, so label and ranges stay as they were.
if((good_answer-bad_answer)<20){GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS I";}
if((good_answer-bad_answer)>19 && (good_answer-bad_answer)<40){matma1=11;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS II";}
if((good_answer-bad_answer)>39 && (good_answer-bad_answer)<80){matma1=11;matma2=11;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS III";}
if((good_answer-bad_answer)>79 && (good_answer-bad_answer)<140){matma1=21;matma2=11;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS IV";}
if((good_answer-bad_answer)>139 && (good_answer-bad_answer)<170){matma1=31;matma2=21;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS V";}
// Example: 45 good and 3 bad give 42, which is CLASS III with matma1 = 11 and matma2 = 11.
if((good_answer-bad_answer)>169 && (good_answer-bad_answer)<200){matma1=91;matma2=21;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text="CLASS VI";}

// Random.Range with ints excludes the upper bound, so a lies in 1..8+matma1 and b in 1..8+matma2.
// With both at 11 that is 1..19.
a=Random.Range(1,9+matma1);b=Random.Range(1,9+matma2);
// x0 is 1, 2 or 3 and decides which of the 20%, 40% and 60% columns holds the correct sum (x1).
// The wrong answers fill the other two columns.
x0=Random.Range(1,4);
if(x0==1)  {x1=20;x2=40;x3=60;}
if(x0==2)  {x1=40;x2=20;x3=60;}
if(x0==3)  {x1=60;x2=40;x3=20;}
}

// Pressing the question itself draws a new question without scoring.
if(GUI.Button(new Rect (Screen.width*40/100, Screen.height*80/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), a+" + "+b+"\n = ", Butt_Green)){one_random=true;}

// The correct sum adds one good answer and 10 money, saves, and starts a new question.
if(GUI.Button(new Rect (Screen.width*x1/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), ""+(a+b), Butt_Green)){good_answer+=1;this.money+=10;StartCoroutine(play_sound(gold));hack_save();StartCoroutine(say_to_me("wow.wav"));one_random=true;}
// Wrong choices show a+b+a and a+b+b. Example: a = 3, b = 5 gives 8 correct, 11 and 13 wrong. When
// a equals b both wrong buttons show the same number.
if(GUI.Button(new Rect (Screen.width*x2/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), ""+(a+b+a), Butt_Green)){bad_answer+=1;hack_save();StartCoroutine(say_to_me("no.wav"));one_random=true;}
if(GUI.Button(new Rect (Screen.width*x3/100, Screen.height*90/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), ""+(a+b+b), Butt_Green)){bad_answer+=1;hack_save();StartCoroutine(say_to_me("no.wav"));one_random=true;}


// The GOOD and BAD buttons have empty actions and only display the running counts.
if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*80/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), GOOD+":\n"+good_answer, Butt_Green)){}

if(GUI.Button(new Rect (Screen.width*80/100, Screen.height*80/100-1.5f*demo_y, Screen.width*20/100,Screen.height*10/100), BAD+":\n"+bad_answer, Butt_Green)){}

}

// While learn_on is true the word-learning panel replaces the top row.
if(learn_on==true){ // LANGUAGE

// Writing main_menu here hides the top row from the next OnGUI call. The else below restores it to
// 1 once learn_on is false.
main_menu=0;

// say_word is a small state: 0 shows the LEARN_WORD button, 1 shows the word list and -1 shows the
// SPEAK_NOW prompt.
if(say_word==0){if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*85/100-1.5f*demo_y, Screen.width*60/100,Screen.height*15/100), LEARN_WORD, Butt_Green)){say_word=1;}}
// GUI.color tints all controls drawn after it, so it is reset to white right after the red prompt.
// The prompt's click does nothing.
if(say_word==-1){GUI.color = Color.red;if(GUI.Button(new Rect (Screen.width*20/100, Screen.height*80/100-1.5f*demo_y, Screen.width*60/100,Screen.height*20/100), SPEAK_NOW, Butt_Red)){}GUI.color = Color.white;}

if(say_word==1){
 // The yellow tint is set and reset around the info box and the CLOSE button so the word buttons
 // below keep normal colours. CLOSE returns to state 0.
 GUI.color = Color.yellow;GUI.Box(new Rect (Screen.width*10/100, Screen.height*17/100, Screen.width*80/100,Screen.height*6/100), SPEAK_INFO, Butt_Red);GUI.color = Color.white;
 GUI.color = Color.yellow;if(GUI.Button(new Rect (Screen.width*35/100, Screen.height*25/100, Screen.width*25/100,Screen.height*10/100), CLOSE, Butt_Red)){say_word=0;}GUI.color = Color.white;
 // Each word button starts learn_word with its clip name and sets learn_on to false, which ends
 // the panel. WOW, PRRR and BORING also start check_can_say.
 if(GUI.Button(new Rect (Screen.width*50/100, Screen.height*60/100-demo_y, Screen.width*25/100,Screen.height*10/100), "WOW", Butt_Green)){StartCoroutine(learn_word("wow.wav"));hack_save();StartCoroutine(check_can_say());learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*50/100, Screen.height*70/100-demo_y, Screen.width*25/100,Screen.height*10/100), NO, Butt_Green)){StartCoroutine(learn_word("no.wav"));hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*25/100, Screen.height*70/100-demo_y, Screen.width*25/100,Screen.height*10/100), "AM AM\nAM", Butt_Green)){StartCoroutine(learn_word("amam.wav"));hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*75/100, Screen.height*80/100-demo_y, Screen.width*25/100,Screen.height*10/100), PRRR, Butt_Green)){StartCoroutine(learn_word("fart.wav"));StartCoroutine(check_can_say());hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*25/100, Screen.height*80/100-demo_y, Screen.width*25/100,Screen.height*10/100), STUPID, Butt_Green)){StartCoroutine(learn_word("stupid.wav"));hack_save();learn_on=false;}
 // This word also adds 3 money before saving.
 if(GUI.Button(new Rect (Screen.width*50/100, Screen.height*80/100-demo_y, Screen.width*25/100,Screen.height*10/100), O_FUCK, Butt_Green)){StartCoroutine(learn_word("ofuck.wav"));this.money+=3;hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*40/100-demo_y, Screen.width*25/100,Screen.height*10/100), IM, Butt_Green)){StartCoroutine(learn_word("im.wav"));hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*50/100-demo_y, Screen.width*25/100,Screen.height*10/100), YOU_ARE, Butt_Green)){StartCoroutine(learn_word("youare.wav"));hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*75/100, Screen.height*70/100-demo_y, Screen.width*25/100,Screen.height*10/100), HUNGRY, Butt_Green)){StartCoroutine(learn_word("hungry.wav"));hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*60/100-demo_y, Screen.width*25/100,Screen.height*10/100), BORING, Butt_Green)){StartCoroutine(learn_word("boring.wav"));StartCoroutine(check_can_say());learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*70/100-demo_y, Screen.width*25/100,Screen.height*10/100), SICK, Butt_Green)){StartCoroutine(learn_word("sick.wav"));hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*0/100, Screen.height*80/100-demo_y, Screen.width*25/100,Screen.height*10/100), POOR, Butt_Green)){StartCoroutine(learn_word("poor.wav"));hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*25/100, Screen.height*60/100-demo_y, Screen.width*25/100,Screen.height*10/100), SLEEPY, Butt_Green)){StartCoroutine(learn_word("sleepy.wav"));hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*75/100, Screen.height*50/100-demo_y, Screen.width*25/100,Screen.height*10/100), I_NEED, Butt_Green)){StartCoroutine(learn_word("ineed.wav"));hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*75/100, Screen.height*40/100-demo_y, Screen.width*25/100,Screen.height*10/100), HEALTH, Butt_Green)){StartCoroutine(learn_word("health.wav"));hack_save();learn_on=false;}
 if(GUI.Button(new Rect (Screen.width*75/100, Screen.height*60/100-demo_y, Screen.width*25/100,Screen.height*10/100), MONEY, Butt_Green)){StartCoroutine(learn_word("money.wav"));hack_save();learn_on=false;}
}}else{main_menu=1;}//learn

}
}
