using UnityEngine;
using System.Collections;

[System.Serializable]
public class STATS : MonoBehaviour 	
{
	
	
	public string game;
	
	 public string Android_ID_; //Urzadzenie
	 public string device_; //Urzadzenie
	 public string Android_ver_; //Urzadzenie
	 public string Language_; //Urzadzenie
	 
	 public string TimeInstall_;
	 public string TimeLastRun_; 
	 
	 public int podejscie_;
	 
	 public string showtime_;
	    
	public void Start () 
	{
		//STATS
		
		//Urzadzenie
		Android_ID_ = SystemInfo.deviceUniqueIdentifier;
		device_ = SystemInfo.deviceModel;			
		Android_ver_ = SystemInfo.operatingSystem;	
		Language_ = Application.systemLanguage.ToString ();
		showtime_ = System.DateTime.Now.ToString("yyyy/MM/dd");	
		
		if (!PlayerPrefs.HasKey ("TimeInstall_"))
			{
				TimeInstall_ = System.DateTime.Now.ToString("yyyy/MM/dd");
				PlayerPrefs.SetString("TimeInstall_", TimeInstall_);
		    }
			else
			{
				TimeInstall_ = PlayerPrefs.GetString("TimeInstall_");	
			}

		podejscie_ = PlayerPrefs.GetInt("podejscie_");
		podejscie_ ++ ;
		
		PlayerPrefs.SetInt("podejscie_", podejscie_);	
		
		
		TimeLastRun_ = System.DateTime.Now.ToString("yyyy/MM/dd");	
				
		StartCoroutine(SendScore());
		
				
	}

	public IEnumerator SendScore () 
	{
		string addScoreUrl = "https://stats-server.example/testy/STATS_addscore.php?";
		
		string highscore_url = addScoreUrl + "game=" + WWW.EscapeURL(game) +
								"&TimeInstall_=" + WWW.EscapeURL(TimeInstall_) +
								"&TimeLastRun_=" + WWW.EscapeURL(TimeLastRun_) +
								"&podejscie_=" + (podejscie_) +
								"&device_=" + WWW.EscapeURL(device_) +
								"&Android_ID_=" + WWW.EscapeURL(Android_ID_) +
								"&Android_ver=" + WWW.EscapeURL(Android_ver_) +
								"&Language=" + WWW.EscapeURL(Language_);
		
		// Post the URL to the site and create a download object to get the result.
		WWW hs_post = new WWW(highscore_url);
			yield return hs_post; // Wait until the download is done
			if (!string.IsNullOrEmpty(hs_post.error)) {
				print("There was an error posting the high score: " + hs_post.error);
							 }
			Debug.Log(highscore_url);
	}

}
