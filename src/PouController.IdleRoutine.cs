/*
 * Drives a pet's recurring idle behaviour: a gated coroutine runs each status, animation, camera
 * and position check once per pass, then waits before the next pass may run. Helper routines blink
 * the eyes by scaling them vertically, toggle the tongue and thermometer by threshold, and switch
 * the main camera between four scene anchors. Boolean "one_" flags shared across calls stop each
 * coroutine from overlapping itself. Other routines cycle a banner ad, clear the message text
 * after a delay, and save the pet's state to PlayerPrefs before loading scene 2 on Escape.
 */
using UnityEngine;
using System.Collections;

public partial class PouController : MonoBehaviour {

	public virtual  void  Ball_Rigidbody (){
		
		// Ball physics is live only while this object's x lies strictly between -20 and -5; at x =
		// -5 or -20 the ball becomes kinematic and stops falling.
		if(gameObject.transform.position.x>-20 && gameObject.transform.position.x<-5)
		{
			ball.GetComponent<Rigidbody>().isKinematic = false;
			ball.GetComponent<Rigidbody>().useGravity = true;
		}
		else
		{	
			ball.GetComponent<Rigidbody>().isKinematic = true;
			ball.GetComponent<Rigidbody>().useGravity = false;
		}
		
	}

	public virtual  IEnumerator  IdleRoutine (){
		
		// This starts on every call, even when a pass is already running and the rest is skipped.
		StartCoroutine(Time_Play_Game());
		// While a pass is waiting out wait_collision, one_idle stays false, so repeated calls do
		// nothing beyond the timer above.
		if(one_idle){
		one_idle=false;
		wear_me();
		Pou_fat_overclock();
		menu_school2();
		Check_ill();
		StartCoroutine(BlinkEyesRoutine());
		Pou_prosto();
		
		Camera_change();
		
		Rec_Update();
		StartCoroutine(Fart());
		StartCoroutine(say_what_feel());
		
		vibrations_real();
		
		Next_Place();
		
		Pou_position();
		
		ball_position();
		
		distance_ball = Vector3.Distance(ball.position, petTransform.position);

		yield return new WaitForSeconds(wait_collision);
			one_idle=true;}
	}

	public virtual  IEnumerator  Adds (){
		if(one_adds){
			one_adds = false;
			admob.ShowBanner();
			// The banner stays up for 61 seconds, then the 5-second wait keeps one_adds false as a
			// cooldown before another showing.
			yield return new WaitForSeconds(61);
			admob.HideBanner();
			yield return new WaitForSeconds(5);
			one_adds = true;
		}
	}

	public virtual  void  vibrations_real (){
		if(vibrating)
			Handheld.Vibrate();
	}

	public virtual  void  Rec_Update (){
		if (pbooOutput && !GetComponent<AudioSource>().isPlaying) {
			pbooOutput=false;
			WriteHeader();
		}
	}

	public virtual  IEnumerator  QQuit (){
		
		// The key is read once, when the coroutine starts, so it must be started in the frame
		// Escape goes down.
		if(Input.GetKeyDown(KeyCode.Escape)){
			print("*****live.js - esc");
			if(can_quit){
				print("*****live.js - quit,load level 2");
				yield return new WaitForSeconds(0.5f);
				
				TimeStop = System.DateTime.Now;
				PlayerPrefs.SetString("TimeStop",TimeStop.ToString());
				// A last long-sleep time is written only when puniam equals 1.
				if(puniam==1) PlayerPrefs.SetString("TimeLastLongSleep", System.DateTime.Now .ToString());
				PlayerPrefs.SetInt("puniam", puniam);
				PlayerPrefs.SetFloat("Pou_x", petTransform.transform.position.x);
				PlayerPrefs.SetFloat("Pou_y", petTransform.transform.position.y);
				PlayerPrefs.SetFloat("Pou_z", petTransform.transform.position.z);
				
				// Returns screen dimming to the device default before leaving.
				Screen.sleepTimeout = SleepTimeout.SystemSetting;
				PlayerPrefs.SetString ("TimeStop",System.DateTime.Now .ToString());
				print("*****live.js - loading lvl 2");
				Application.LoadLevel(2);}
		}
	}
	public virtual  IEnumerator  BlinkEyesRoutine(){
		
		if(!sleep_now)
		{	if(energy>20){
				
				if(oko_mruga) {
					oko_mruga=false;
					// The int overload of Random.Range excludes its maximum, so the pause is a
					// whole 1 to 5 seconds.
					yield return new WaitForSeconds(Random.Range(1,6));
					Vector3 leftClosed=leftEye.transform.localScale;leftClosed.y=0.1324217f;leftEye.transform.localScale=leftClosed;
					Vector3 rightClosed=rightEye.transform.localScale;rightClosed.y=0.1324217f;rightEye.transform.localScale=rightClosed;
					yield return new WaitForSeconds(0.1f);
					Vector3 leftOpen=leftEye.transform.localScale;leftOpen.y=0.2324217f;leftEye.transform.localScale=leftOpen;
					Vector3 rightOpen=rightEye.transform.localScale;rightOpen.y=0.2324217f;rightEye.transform.localScale=rightOpen;
					oko_mruga=true;	
				}
						
			}else{
				
				if(oko_mruga) {
					oko_mruga=false;
					// Random.Range(1,1) returns 1, so a tired pet blinks after a fixed one-second
					// pause.
					yield return new WaitForSeconds(	Random.Range(1,1));
					
					Vector3 leftClosed=leftEye.transform.localScale;leftClosed.y=0.088487f;leftEye.transform.localScale=leftClosed;
					Vector3 rightClosed=rightEye.transform.localScale;rightClosed.y=0.088487f;rightEye.transform.localScale=rightClosed;
					yield return new WaitForSeconds(0.1f);
					
					// With energy at 20 or below, the eyes reopen only to 0.1324217, the closed
					// height of a rested pet, so they look half shut.
					Vector3 leftOpen=leftEye.transform.localScale;leftOpen.y=0.1324217f;leftEye.transform.localScale=leftOpen;
					Vector3 rightOpen=rightEye.transform.localScale;rightOpen.y=0.1324217f;rightEye.transform.localScale=rightOpen;
					oko_mruga=true;	
				}
						
			}
		}else{
			
				// While sleeping, the eyes are held shut without touching oko_mruga.
				Vector3 leftClosed=leftEye.transform.localScale;leftClosed.y=0.088487f;leftEye.transform.localScale=leftClosed;
				Vector3 rightClosed=rightEye.transform.localScale;rightClosed.y=0.088487f;rightEye.transform.localScale=rightClosed;
						
		}
		
		// The tongue shows whenever food is 20 or below; above 20 it is hidden only when
		// menu_buy_me is 0, otherwise its state is left as it was.
		if(food>20){if(menu_buy_me == 0) tongue.GetComponent<Renderer>().enabled=false;}else tongue.GetComponent<Renderer>().enabled=true;
	}

	public virtual  void  Check_ill (){
		// The thermometer appears once health drops to 20 or below.
		if(health>20) Termometr.GetComponent<Renderer>().enabled=false; else Termometr.GetComponent<Renderer>().enabled=true;
	}

	public virtual  void  Camera_change (){
		if(one_cam == 1){
		// A cam value of 5 wraps to view 1. Each matching view clears one_cam, so the camera moves
		// once until one_cam is set back to 1; values outside 1 to 5 leave it unchanged.
		if(cam==5) cam=1;
		if(cam==4){one_cam=0; Camera.main.transform.eulerAngles = GameObject.Find("Cam4").transform.eulerAngles; Camera.main.transform.position = GameObject.Find("Cam4").transform.position; Camera.main.fieldOfView = 125;}
		if(cam==3){one_cam=0; Camera.main.transform.eulerAngles = GameObject.Find("Cam3").transform.eulerAngles; Camera.main.transform.position = GameObject.Find("Cam3").transform.position; Camera.main.fieldOfView = 135;}
		if(cam==2){one_cam=0; Camera.main.transform.eulerAngles = GameObject.Find("Cam2").transform.eulerAngles; Camera.main.transform.position = GameObject.Find("Cam2").transform.position; Camera.main.fieldOfView = 80;}
		if(cam==1){one_cam=0; Camera.main.transform.eulerAngles = GameObject.Find("Cam1").transform.eulerAngles; Camera.main.transform.position = GameObject.Find("Cam1").transform.position; Camera.main.fieldOfView = 80;}
		}
	}

	public virtual  IEnumerator  MessageClear (){
		if(one_message) {
			one_message=false;
			// one_message stays false for these 6 seconds, so calls made meanwhile do not restart
			// the countdown.
			yield return new WaitForSeconds(6);
			message = string.Empty;
			one_message=true;	
		}
		
		
		
	}
}
