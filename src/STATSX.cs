using UnityEngine;
using System.Collections;

[System.Serializable]
public class STATSX : MonoBehaviour 	
{
	public string GameName;
	
	// Game
	public int Scores;
	public string PlayerName;
	public string Language;
	public int GameRun;
	public int TimePlay;
	public string TimeInstall;
	public string TimeLastRun;
	 //Urzadzenie
	 public string Device;
	 public int FPS; //Urzadzenie
	 public string OS;
	 public string Processor;
	 public int Cores;
	 public int Memory;
	 public string GraphInc;
	 public string GraphName;
	 public int GraphMem;
	 public int ResX;
	 public int ResY;
	 public string ID;
	 
	 //Lokalizacja
	 public string GPSlat;
	 public string GPSlon;
	 
	 public string Email;
	 public string Password;
	 
	public string Android_ID_; //Urzadzenie
	 public string device_; //Urzadzenie
	 public string Android_ver_; //Urzadzenie
	 public string Language_; //Urzadzenie
	 
	 public string TimeInstall_;
	 public string TimeLastRun_; 
	 
	 public int podejscie_;
	 
	 public string showtime;
	    
	public IEnumerator Start () 
	{
		GetInfo();
		yield return new WaitForSeconds (10);
		GetInfo();
	}
	
	public void GetInfo ()
	{
		//STATSX
		Scores = PlayerPrefs.GetInt("Scores");
		PlayerName = PlayerPrefs.GetString("PlayerName");
		Language = Application.systemLanguage.ToString ();		
		GameRun = PlayerPrefs.GetInt("GameRun");
		
		
		
		TimePlay = PlayerPrefs.GetInt("TimePlay");
		TimeInstall = PlayerPrefs.GetString("TimeInstall");
		TimeLastRun = System.DateTime.Now.ToString("yyyy/MM/dd");		
		Device = SystemInfo.deviceModel;		
		OS = SystemInfo.operatingSystem;
		Processor =SystemInfo.processorType;
		Cores = SystemInfo.processorCount;
		Memory = SystemInfo.systemMemorySize;
		GraphInc = SystemInfo.graphicsDeviceVendor;
		GraphName = SystemInfo.graphicsDeviceName;
		GraphMem = SystemInfo.graphicsMemorySize;
		ResX = Screen.width;
		ResY = Screen.height;
		ID = SystemInfo.deviceUniqueIdentifier;
		
		showtime = System.DateTime.Now.ToString("yyyy/MM/dd");
				
		StartCoroutine(SendScore());
	}

	public IEnumerator SendScore () 
	{
		string addScoreUrl = "https://stats-server.example/testy/STATSX_add.php?";
		
		string highscore_url = addScoreUrl + "GameName=" + WWW.EscapeURL(GameName) +
								"&Scores=" + (Scores) +
								"&PlayerName=" + WWW.EscapeURL(PlayerName) +
								"&Language=" + WWW.EscapeURL(Language) +
								"&GameRun=" + (GameRun) +
								"&TimePlay=" + (TimePlay) +
								"&Device=" + WWW.EscapeURL(Device) +
								"&FPS=" + (FPS) +
								"&OS=" + WWW.EscapeURL(OS) +
								"&Processor=" + WWW.EscapeURL(Processor) +
								"&Cores=" + (Cores) +
								"&Memory=" + (Memory) +
								"&GraphInc=" + WWW.EscapeURL(GraphInc) +
								"&GraphName=" + WWW.EscapeURL(GraphName) +
								"&GraphMem=" + (GraphMem) +
								"&ResX=" + (ResX) +
								"&ResY=" + (ResY) +
								"&ID=" + WWW.EscapeURL(ID) +
								"&GPSlat=" + WWW.EscapeURL(GPSlat) +
								"&GPSlon=" + WWW.EscapeURL(GPSlon);
		// The account goes in the posted form, not in the address that servers log.
		WWWForm account = new WWWForm();
		account.AddField("Email", Email);
		account.AddField("Password", Password);
						
		
		WWW hs_post = new WWW(highscore_url, account);
			yield return hs_post; 
			if (!string.IsNullOrEmpty(hs_post.error)) {
				print("There was an error posting the high score: " + hs_post.error);
							 }
			Debug.Log(addScoreUrl);
	}
}
