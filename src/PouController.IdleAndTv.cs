/*
 * Two guarded coroutines on the pet controller: idle runs a batch of per-step updates, and tv
 * shows four screen textures one second apart, then starts play_add. Each flag is cleared on entry
 * and restored at the end, so a call made meanwhile skips the body.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public partial class PouController : MonoBehaviour{

public IEnumerator idle(){
	// Started before the guard, so every call starts another Time_Play_Game.
	StartCoroutine(Time_Play_Game());
	if(one_idle==true){	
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
		// Measured after Pou_position and ball_position have run in this pass.
		distance_ball = Vector3.Distance(ball.position, petTransform.position);
		// Until this wait ends, one_idle stays false and later calls skip the batch.
		yield return new WaitForSeconds(wait_collision);
		one_idle=true;
		}
	yield return 0;	
}

public IEnumerator tv(){
	if(one_tv==true){
		one_tv=false;
		StartCoroutine(say_to_me("im.wav"));
		GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture=tv1;
		yield return new WaitForSeconds(1);
		GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture=tv2;
		yield return new WaitForSeconds(1);
		GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture=tv3;
		yield return new WaitForSeconds(1);		
		GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture=tv4;
		yield return new WaitForSeconds(1);
		StartCoroutine(play_add(1,1));
		one_tv=true;
	}
	yield return 0;	
}
}
