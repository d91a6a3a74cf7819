/*
 * Runs remotely configured ad timing for a Unity scene. On start it sends one probe request, and
 * it launches two coroutines only when that request returns no error. One coroutine fetches a
 * store link and a wait code, sleeps for the decoded number of seconds, then opens the link. The
 * other fetches a four-slot schedule string, fills wait_a to wait_d, and shows an interstitial
 * after each slot in turn. Ads go through the GoogleMobileAdsDemoScript component that Awake
 * caches from the same GameObject, so that component must be present before Intersitial runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reklama_SyvirenCity : MonoBehaviour
{
	/// <summary>
	/// Awake overwrites any inspector value with the component found on this GameObject.
	/// </summary>
	public GoogleMobileAdsDemoScript admob;
	
	/// <summary>
	/// Set to 1 after the probe request in Start succeeds and 0 after it fails; only Start reads
	/// it.
	/// </summary>
	public int internet;
	
	/// <summary>
	/// Delays in seconds before each of the four interstitial shows. These defaults, or inspector
	/// values, stay in force when the fetched schedule matches no known pattern. The waits add up:
	/// with 10, 1, 61 and 91, the ads show about 10, 11, 72 and 163 seconds after the schedule
	/// arrives.
	/// </summary>
	public int wait_a = 10;
	public int wait_b = 1;
	public int wait_c = 61;
	public int wait_d = 91;
	
	public void Awake ()
	{
		admob = gameObject.GetComponent(typeof(GoogleMobileAdsDemoScript)) as GoogleMobileAdsDemoScript;
	}
	
	public IEnumerator Start ()
	{
		//Google Play link
		
		string GooglePlay_Url = "http://games-host.example/adds/timonscity_GPlink.txt";
		
		WWW GP_get = new WWW(GooglePlay_Url);
		// The probe's body is discarded and only its error state matters, so reaching the host
		// gates all ad behaviour.
		yield return GP_get;
		
		
		
		//check internet connection
		if (!string.IsNullOrEmpty(GP_get.error)) {
			internet =0;
		}
		else {
			internet = 1;
		}
		
		// Without a connection neither coroutine starts, and nothing retries later.
		if (internet == 1) {
			StartCoroutine(OpenGooglePlay());
			StartCoroutine(OpenIntersitial());
		}
		
	}
	
	
	public IEnumerator OpenGooglePlay()
	{
		//Online source Google Play Url
		string GooglePlay_Url = "http://games-host.example/adds/timonscity_GPlink.txt";
		
		WWW GP_get = new WWW(GooglePlay_Url);
		yield return GP_get;
		// The fetched text is used unchanged as the URL at the end, so any whitespace in it is
		// passed through.
		string link_GP_Url = GP_get.text;
		
		
		//Online source Google Play Time Wait Url
		string waitGP_Url = "http://ads-config.example/adds/timonscity_GPwait.txt";
		
		WWW waitGP_get = new WWW(waitGP_Url);
		yield return waitGP_get;
		string wait_GP_string = waitGP_get.text;
		
		
		// Text that is no number (a failed request) waits as -999 does.
		int wait_GP;
		if (!int.TryParse (wait_GP_string.Trim (), out wait_GP)) wait_GP = -999;
		
		// Negative codes select a random range, and integer Random.Range excludes its upper bound,
		// so -100 gives 20 to 59 seconds. Any other number is used directly as the wait.
		if (wait_GP == -100) {
			wait_GP = UnityEngine.Random.Range (20, 60);
		}
		
		if (wait_GP == -1030) {
			wait_GP = UnityEngine.Random.Range (10, 30);
		}
		if (wait_GP == -1090) {
			wait_GP = UnityEngine.Random.Range (10, 90);
		}
		
		if (wait_GP == -2040) {
			wait_GP = UnityEngine.Random.Range (20, 40);
		}
		
		if (wait_GP == -2060) {
			wait_GP = UnityEngine.Random.Range (20, 60);
		}
		
		if (wait_GP == -3045) {
			wait_GP = UnityEngine.Random.Range (30, 45);
		}
		
		if (wait_GP == -3060) {
			wait_GP = UnityEngine.Random.Range (30, 60);
		}
		
		if (wait_GP == -3090) {
			wait_GP = UnityEngine.Random.Range (30, 90);
		}
		
		// 999999 seconds is over eleven days, so in practice a failed or non-numeric fetch keeps
		// the link from opening during a session.
		if (wait_GP == -999) {
			wait_GP = 999999;
		}
		
		yield return new WaitForSeconds(wait_GP);
		
		
		
		// Opens whatever text the first request returned, once the wait ends.
		Application.OpenURL (link_GP_Url);
		
	}
	
	
	
	
	public IEnumerator OpenIntersitial()
	{
		string wait_Adds_Url = "http://ads-config.example/adds/timonscity_Adds.txt";
		
		WWW waitAdds_get = new WWW(wait_Adds_Url);
		yield return waitAdds_get;
	
	
		
		// Patterns match by exact, case-sensitive equality with no trimming, unlike the wait code
		// above. Each block sets all four fields, so the last matching block decides the values.
		string wait_Adds_string = waitAdds_get.text;
		
		if (wait_Adds_string == "003.001.001.001") {
			
			
			wait_a = 3;
			wait_b = 1;
			wait_c = 1;
			wait_d = 1;
		}
		
		
		if (wait_Adds_string == "005.001.001.010") {
			
			
			wait_a = 5;
			wait_b = 1;
			wait_c = 1;
			wait_d = 10;
		}
		
		
		
		if (wait_Adds_string == "010.010.010.010") {
			
			wait_a = 10;
			wait_b = 10;
			wait_c = 10;
			wait_d = 10;
		}
		
		
		
		
		if (wait_Adds_string == "005.010.060.090") {
			
			wait_a = 5;
			wait_b = 10;
			wait_c = 60;
			wait_d = 90;
		}
		
		if (wait_Adds_string == "005.020.060.090") {
			
			wait_a = 5;
			wait_b = 20;
			wait_c = 60;
			wait_d = 90;
		}
		
		
		if (wait_Adds_string == "005.030.060.090") {
			
			wait_a = 5;
			wait_b = 30;
			wait_c = 60;
			wait_d = 90;
		}
		
		
		if (wait_Adds_string == "005.450.060.090") {
			
			wait_a = 5;
			wait_b = 450;
			wait_c = 60;
			wait_d = 90;
		}
		
		if (wait_Adds_string == "005.030.060.090") {
			
			wait_a = 5;
			wait_b = 30;
			wait_c = 60;
			wait_d = 90;
		}
		
		if (wait_Adds_string == "005.045.060.090") {
			
			wait_a = 5;
			wait_b = 45;
			wait_c = 60;
			wait_d = 90;
		}
		
		if (wait_Adds_string == "005.060.090.180") {
			
			wait_a = 5;
			wait_b = 60;
			wait_c = 90;
			wait_d = 180;
		}
		
		
		if (wait_Adds_string == "010.030.060.090") {
			
			wait_a = 10;
			wait_b = 30;
			wait_c = 60;
			wait_d = 90;
		}
		
		
		if (wait_Adds_string == "010.450.060.090") {
			
			wait_a = 10;
			wait_b = 450;
			wait_c = 60;
			wait_d = 90;
		}
		
		if (wait_Adds_string == "010.030.060.090") {
			
			wait_a = 10;
			wait_b = 30;
			wait_c = 60;
			wait_d = 90;
		}
		
		if (wait_Adds_string == "010.045.060.090") {
			
			wait_a = 10;
			wait_b = 45;
			wait_c = 60;
			wait_d = 90;
		}
		
		if (wait_Adds_string == "010.060.090.180") {
			
			wait_a = 10;
			wait_b = 60;
			wait_c = 90;
			wait_d = 180;
		}
		
		
		if (wait_Adds_string == "015.030.060.090") {
			
			wait_a = 15;
			wait_b = 30;
			wait_c = 60;
			wait_d = 90;
		}
		
		
		if (wait_Adds_string == "015.450.060.090") {
			
			wait_a = 15;
			wait_b = 450;
			wait_c = 60;
			wait_d = 90;
		}
		
		
		if (wait_Adds_string == "015.030.060.090") {
			
			wait_a = 15;
			wait_b = 30;
			wait_c = 60;
			wait_d = 90;
		}
		
		if (wait_Adds_string == "015.045.060.090") {
			
			wait_a = 15;
			wait_b = 45;
			wait_c = 60;
			wait_d = 90;
		}
		
		if (wait_Adds_string == "015.060.090.180") {
			
			wait_a = 15;
			wait_b = 60;
			wait_c = 90;
			wait_d = 180;
		}
		
		
		
		
		
		
		// These are drawn on every run, whether or not a pattern uses them: rn1 is 0–9, rn2 10–19,
		// rn3 30–89 and rn4 30–179 seconds. A pattern that repeats a name, such as rn4 in three
		// slots, gets the same value in each.
		int rn1 = UnityEngine.Random.Range (0, 10);
		int rn2 = UnityEngine.Random.Range (10, 20);
		int rn3 = UnityEngine.Random.Range (30, 90);
		int rn4 = UnityEngine.Random.Range (30, 180);
		
		
		if (wait_Adds_string == "rn1.rn1.rn1.rn1") {
			
			
			wait_a = rn1;
			wait_b = rn1;
			wait_c = rn1;
			wait_d = rn1;
			
		}
		
		if (wait_Adds_string == "rn1.rn2.rn2.rn2") {
			
			wait_a = rn1;
			wait_b = rn2;
			wait_c = rn2;
			wait_d = rn2;
			
		}
		
		if (wait_Adds_string == "rn1.rn2.rn3.rn4") {
			
			
			wait_a = rn1;
			wait_b = rn2;
			wait_c = rn3;
			wait_d = rn4;
			
		}
		
		
		
		if (wait_Adds_string == "rn1.rn3.rn4.rn4") {
			
			
			wait_a = rn1;
			wait_b = rn3;
			wait_c = rn4;
			wait_d = rn4;
			
			
		}
		
		if (wait_Adds_string == "rn1.rn4.rn4.rn4") {
			
			
			wait_a = rn1;
			wait_b = rn4;
			wait_c = rn4;
			wait_d = rn4;
			
			
		}
		
		
		if (wait_Adds_string == "rn2.rn3.rn3.rn4") {
			
			wait_a= rn2;
			wait_b= rn3;
			wait_c= rn3;
			wait_d= rn4;
			
			
		}
		
		
		
		if (wait_Adds_string == "rn2.rn4.rn4.rn4") {
			
			wait_a= rn2;
			wait_b= rn4;
			wait_c= rn4;
			wait_d= rn4;
			
		}
		
		
		
		if (wait_Adds_string == "rn3.rn4.rn4.rn4") {
			
			
			wait_a= rn3;
			wait_b= rn4;
			wait_c= rn4;
			wait_d= rn4;
			
			
		}
		
		//########################################################
		
		
		if (wait_Adds_string == "rn1.rn2.rn3.off") {
			
			wait_a= rn1;
			wait_b= rn2;
			wait_c= rn3;
			// An off slot becomes a 999-second wait, not a skip, so the show after it still
			// happens if the object lives that long.
			wait_d= 999;
			
		}
		
		if (wait_Adds_string == "rn1.rn4.rn3.off") {
			
			wait_a= rn1;
			wait_b= rn4;
			wait_c= rn3;
			wait_d= 999;
			
		}
		
		
		if (wait_Adds_string == "rn2.off.off.off") {
			
			wait_a= rn2;
			wait_b= 999;
			wait_c= 999;
			wait_d= 999;
			
		}
		
		if (wait_Adds_string == "off.off.off.off") {
			
			wait_a= 999;
			wait_b= 999;
			wait_c= 999;
			wait_d= 999;
			
		}
		
		
		
		//########################################################
		
		
		if (wait_Adds_string == "rn2.rn1.rn3.off") {
			
			wait_a= rn2;
			wait_b= rn1;
			wait_c= rn3;
			wait_d= 999;
			
		}
		
		
		if (wait_Adds_string == "rn2.rn2.rn3.off") {
			
			wait_a= rn2;
			wait_b= rn2;
			wait_c= rn3;
			wait_d= 999;
			
		}
		
		
		if (wait_Adds_string == "rn2.rn3.rn1.off") {
			
			wait_a= rn2;
			wait_b= rn3;
			wait_c= rn1;
			wait_d= 999;
			
		}
		
		if (wait_Adds_string == "rn2.rn4.rn4.off") {
			
			wait_a= rn2;
			wait_b= rn4;
			wait_c= rn4;
			wait_d= 999;
			
		}
		
		if (wait_Adds_string == "rn3.off.off.off") {
			
			wait_a= rn3;
			wait_b= 999;
			wait_c= 999;
			wait_d= 999;
			
		}
		
		if (wait_Adds_string == "off.off.off.off") {
			
			wait_a= 999;
			wait_b= 999;
			wait_c= 999;
			wait_d= 999;
			
		}
		
		
		//########################################################
		
		
		if (wait_Adds_string == "rn1.001.rn3.001") {
			
			wait_a= rn1;
			wait_b= 1;
			wait_c= rn3;
			wait_d= 1;
			
		}
		
		
		if (wait_Adds_string == "rn2.001.rn3.001") {
			
			wait_a= rn2;
			wait_b= 1;
			wait_c= rn3;
			wait_d= 1;
			
		}
		
		
		if (wait_Adds_string == "rn2.001.rn4.001") {
			
			wait_a= rn2;
			wait_b= 1;
			wait_c= rn4;
			wait_d= 1;
			
		}
		
		// The shows run one after another, with each wait measured from the previous show.
		// WaitForSeconds uses scaled time, so setting Time.timeScale to 0 stalls the schedule.
		yield return new WaitForSeconds(wait_a);
		
		Intersitial();
		
		yield return new WaitForSeconds(wait_b);
		
		Intersitial();
		
		
		yield return new WaitForSeconds(wait_c);
		
		Intersitial();
		
		
		yield return new WaitForSeconds(wait_d);
		
		Intersitial();
		
	}
	
	
	/// <summary>
	/// The request and the show run back to back in the same frame, so no loading time passes
	/// between them here.
	/// </summary>
	public void Intersitial()
	{
		
		
		//show intersitial
		admob.RequestInterstitial ();
		admob.ShowInterstitial ();
		
	}
	
	
	
}
