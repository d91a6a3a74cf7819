using System;
using UnityEngine;
using UnityScript.Lang;
using System.Runtime.CompilerServices;

public partial class PouController : MonoBehaviour
{
	public virtual void Adds_Show_Sometimes() { StartCoroutine(Adds()); }
	public virtual void Adds_Hide_Sometimes() {}
	public virtual System.Collections.IEnumerator tv_watch() {
		if (one_tv == true) {
			one_tv = false;
			StartCoroutine(say_to_me("im.wav"));
			GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = tv1;
			yield return new WaitForSeconds(1);
			GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = tv2;
			yield return new WaitForSeconds(1);
			GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = tv3;
			yield return new WaitForSeconds(1);
			GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = tv4;
			yield return new WaitForSeconds(1);
			StartCoroutine(play_add(1, 1));
			one_tv = true;
		}
	}
	
	public virtual System.Collections.IEnumerator check_can_say() {
		string music = "file://" + Application.temporaryCachePath + "/" + "im.wav";
		WWW www = new WWW(music);
		yield return www;
		if (www.error != null) can_speak = false; else {
			can_speak = true;
			GameObject.Find("GUI_Message").GetComponent<GUIText>().text = " ";
		}
	}
	
	public virtual System.Collections.IEnumerator say_to_me(string file) {
		return new PouController.LoadFileGenerator(file, this).GetEnumerator();
	}
	
	public virtual System.Collections.IEnumerator PlayRandomSound() {
		string music = default(string);
		int random_sound = UnityEngine.Random.Range(1, 5);
		GetComponent<AudioSource>().Stop();
		WWW www = new WWW(music);
		yield return www;
		sound = www.audioClip;
		GetComponent<AudioSource>().pitch = 1.00f;
		GetComponent<AudioSource>().PlayOneShot(sound, 1f / GetComponent<AudioSource>().volume );
	}
	
	public virtual System.Collections.IEnumerator vibrations() {
		if (one_vibr == true) {
			one_vibr = false;
			vibrating = true;
			yield return new WaitForSeconds(0.5f);
			vibrating = false;
			yield return new WaitForSeconds(1.5f);
			one_vibr = true;
		}
	}
	
	public virtual void StartWriting(string name) {
		fileStream = new System.IO.FileStream(name, System.IO.FileMode.Create);
		byte emptyByte = new byte();
		for (var i = 0; i < pintHeaderSize; i++) fileStream.WriteByte(emptyByte);
	}
	
	public virtual void OnAudioFilterRead(float[] data, int channels) {
		if (pbooOutput) ConvertAndWrite(data);
	}
	
	public virtual void ConvertAndWrite(float[] dataSource) {
		var intData = new short[dataSource.Length];
		var bytesData = new byte[dataSource.Length * 2];
		var rescaleFactor = 32767;
		for (var i = 0; i < dataSource.Length; i++) {
			intData[i] = (short) (dataSource[i]*rescaleFactor);
			var byteArr = new byte[2];
			byteArr = BitConverter.GetBytes(intData[i]);
			byteArr.CopyTo(bytesData, i * 2);
		}
		fileStream.Write(bytesData, 0, bytesData.Length);
	}
	
	public virtual void WriteHeader() {
		fileStream.Seek(0, System.IO.SeekOrigin.Begin);
		var riff = System.Text.Encoding.UTF8.GetBytes("RIFF");
		fileStream.Write(riff, 0, 4);
		var chunkSize = BitConverter.GetBytes(fileStream.Length - 8);
		fileStream.Write (chunkSize, 0, 4);
		var wave = System.Text.Encoding.UTF8.GetBytes("WAVE");
		fileStream.Write(wave, 0, 4);
		var fmt = System.Text.Encoding.UTF8.GetBytes("fmt ");
		fileStream.Write(fmt, 0, 4);
		var subChunk1 = BitConverter.GetBytes(16);
		fileStream.Write(subChunk1, 0, 4);
		var two = 2;
		var audioFormat = 1;
		var bytesAudioFormat = BitConverter.GetBytes((ushort)audioFormat);
		fileStream.Write(bytesAudioFormat, 0, 2);
		var bytesTwo = BitConverter.GetBytes((ushort)two);
		fileStream.Write(bytesTwo, 0, 2);
		var bytesSampleRate = BitConverter.GetBytes(pintOutputRate);
		fileStream.Write(bytesSampleRate, 0, 4);
		var byteRate = pintOutputRate*4;
		var bytesByteRate = BitConverter.GetBytes(byteRate);
		fileStream.Write(bytesByteRate, 0, 4);
		var blockAlign = (ushort) 4;
		var bytesBlockAlign = BitConverter.GetBytes(blockAlign);
		fileStream.Write(bytesBlockAlign, 0, 2);
		var sixteen = 16;
		var bytesSixteen = BitConverter.GetBytes((ushort)sixteen);
		fileStream.Write(bytesSixteen, 0, 2);
		var dataString = System.Text.Encoding.UTF8.GetBytes("data");
		fileStream.Write(dataString, 0, 4);
		var subChunk2 = BitConverter.GetBytes(fileStream.Length - pintHeaderSize);
		fileStream.Write(subChunk2, 0, 4);
		fileStream.Close();
	}
	
	public virtual System.Collections.IEnumerator postScore(object pou_name, object pou_email, object pou_password) {
		int full = 1;
		if (demo == 1) full = 0;
		string highscore_url = (addScoreUrl + "pou_name=") + WWW.EscapeURL((string)(pou_name)) + "&device=" + WWW.EscapeURL(device) + "&coins=" + money + "&day=" + durationInstall.Days + "&hour=" + durationInstall.Hours + "&minutes=" + durationInstall.Minutes + "&level=" + level + "&full=" + full + "&buy1=" + buy1 + "&buy2=" + buy2 + "&buy3=" + buy3 + "&buy4=" + buy4 + "&buy5=" + buy5 + "&buy6=" + buy6 + "&buy7=" + buy7 + "&buy8=" + buy8 + "&buy9=" + buy9 + "&buy10=" + buy10 + "&Android_ID=" + WWW.EscapeURL(Android_ID) + "&LANGUAGE=" + WWW.EscapeURL(LANGUAGE) + "&TimeInstall=" + WWW.EscapeURL(TimeInstall.ToString()) + "&game_run=" + game_run + "&time_carre_pou=" + time_carre_pou + "&bad_answer=" + bad_answer + "&good_answer=" + good_answer + "&goal_scores=" + goal_scores + "&find_coin=" + find_coin + "&krecik_found=" + krecik_found + "&shit=" + shit;
		// The account goes in the posted form, not in the address that servers log.
		WWWForm account = new WWWForm();
		account.AddField("pou_email", (string)(pou_email));
		account.AddField("pou_password", (string)(pou_password));
		WWW hs_post = new WWW(highscore_url, account);
		yield return hs_post;
		if (!string.IsNullOrEmpty(hs_post.error)) print("There was an error posting the high score: " + hs_post.error);
	}
	
	public virtual System.Collections.IEnumerator Internet_connection() {
		internet_test = new WWW( "http://game-server.example/index.htm");
		yield return internet_test;
		if (!string.IsNullOrEmpty (internet_test.error)) internet = 0; else internet = 1;
	}
	
	public virtual System.Collections.IEnumerator getScores() {
		if (internet == 1 && one_getscores == 0) {
			one_getscores = 1;
			GameObject.Find("poul_save").GetComponent<GUIText>().text = "Loading Save";
			hs_get = new WWW(highscoreUrl);
			yield return hs_get;
			if (!string.IsNullOrEmpty(hs_get.error)) GameObject.Find("poul_save").GetComponent<GUIText>().text = "INTERNET ERROR \n\nThere was an error getting the high score: " + hs_get.error; else {
				GameObject.Find("poul_save").GetComponent<GUIText>().text = hs_get.text;
				serwer = hs_get.text;
			}
		}
	}
	
	public virtual System.Collections.IEnumerator testCoins() {
		string profil = "http://game-server.example/pou3d/pou_new.php?";
		string search = "coins";
		string profil_read = profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL(search);
		WWW profil_coins = new WWW(profil_read);
		yield return profil_coins;
		string profil_coins_string = profil_coins.text;
		int profil_coins_int = UnityBuiltins.parseInt(profil_coins_string);
		search = "pou_name";
		profil_read = profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("pou_name");
		WWW profil_name = new WWW(profil_read);
		yield return profil_name;
		string profil_name_string = profil_name.text;
		WWW profil_TimeInstall = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("TimeInstall"));
		yield return profil_TimeInstall;
		string profil_TimeInstall_string = profil_TimeInstall.text;
		WWW profil_game_run = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("game_run"));
		yield return profil_game_run;
		int profil_game_run_int = UnityBuiltins.parseInt(profil_game_run.text);
		WWW profil_time_carre_pou = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("time_carre_pou"));
		yield return profil_time_carre_pou;
		int profil_time_carre_pou_int = UnityBuiltins.parseInt(profil_time_carre_pou.text);
		WWW profil_bad_answer = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("bad_answer"));
		yield return profil_bad_answer;
		int profil_bad_answer_int = UnityBuiltins.parseInt(profil_bad_answer.text);
		WWW profil_good_answer = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("good_answer"));
		yield return profil_good_answer;
		int profil_good_answer_int = UnityBuiltins.parseInt(profil_good_answer.text);
		WWW profil_goal_scores = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("goal_scores"));
		yield return profil_goal_scores;
		int profil_goal_scores_int = UnityBuiltins.parseInt(profil_goal_scores.text);
		WWW profil_find_coin = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("find_coin"));
		yield return profil_find_coin;
		int profil_find_coin_int = UnityBuiltins.parseInt(profil_find_coin.text);
		WWW profil_krecik_found = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("krecik_found"));
		yield return profil_krecik_found;
		int profil_krecik_found_int = UnityBuiltins.parseInt(profil_krecik_found.text);
		WWW profil_shit = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("shit"));
		yield return profil_shit;
		int profil_shit_int = UnityBuiltins.parseInt(profil_shit.text);
		WWW profil_level = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("level"));
		yield return profil_level;
		int profil_level_int = UnityBuiltins.parseInt(profil_level.text);
		if (profil_coins_int > 50) {
			pou_name = profil_name_string;
			money = profil_coins_int;
			PlayerPrefs.SetString("pou_name", profil_name_string);
			PlayerPrefs.SetString("money", profil_coins_string);
			PlayerPrefs.SetInt("bad_answer", profil_bad_answer_int);
			PlayerPrefs.SetInt("good_answer", profil_good_answer_int);
			PlayerPrefs.SetInt("level", profil_level_int);
			PlayerPrefs.SetInt("goal_scores", profil_goal_scores_int);
			PlayerPrefs.SetInt("shit", profil_shit_int);
			PlayerPrefs.SetInt("find_coin", profil_find_coin_int);
			PlayerPrefs.SetInt("krecik_found", profil_krecik_found_int);
			PlayerPrefs.SetInt("time_carre_pou", profil_time_carre_pou_int);
			PlayerPrefs.SetInt("game_run", profil_game_run_int);
			PlayerPrefs.SetString("TimeInstall", profil_TimeInstall_string);
		}
	}
	
	public virtual System.Collections.IEnumerator scrool() {
		if (!(ScrollOffset <= 9)) ScrollOffset = 0;
		if (scrool_on == 0) {
			Vector3 position = poul_save.transform.position;
			scrool_on = 1;
			ScrollOffset += 0.15f;
			poul_save.transform.position = new Vector3(position.x, ScrollOffset, position.z);
			yield return new WaitForSeconds(2);
			scrool_on = 0;
		}
	}
}
