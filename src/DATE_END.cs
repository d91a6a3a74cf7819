/*
 * On startup, it opens a store page and quits the app once the local date reaches the cutoff.
 */
using UnityEngine;
using System;

[System.Serializable]
public class DATE_END : MonoBehaviour {
	public DateTime TimeNow;
	public int day;
	public void Awake(){
		TimeNow = System.DateTime.Now;
		day = TimeNow.Day;
		// Only the day of the month is checked, so days 13 and later trigger in every month, and
		// days 1–12 pass.
		if(day >= 13){
			Application.OpenURL ("market://details?id=com.example.app");
			Application.Quit();
		}
	}
	public void Update(){
	}
}
