// Stand-in for the Unity engine: Time, Application, Screen, SystemInfo, Input, PlayerPrefs, Debug,
// Handheld, RenderSettings and TouchScreenKeyboard, on a simulated clock and a data folder on disk.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Application
	{
		internal static string dataFolder = Path.Combine(Directory.GetCurrentDirectory(), "player-data");
		public static int targetFrameRate = -1;

		public static string persistentDataPath { get { return Folder("persistent"); } }
		public static string temporaryCachePath { get { return Folder("cache"); } }

		private static string Folder(string name)
		{
			string path = Path.Combine(dataFolder, name);
			Directory.CreateDirectory(path);
			return path;
		}

		public static void LoadLevel(int index) { Engine.LoadLevel(index.ToString()); }
		public static void LoadLevel(string name) { Engine.LoadLevel(name); }
		public static void OpenURL(string url) { Engine.Log.Add("url: " + url); }
		public static void Quit() { Engine.Quit(); }

		/// <summary>The process's UI culture (LANG, LC_ALL), by Unity's language names: a culture's language, nb and nn as Norwegian.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				CultureInfo ui = CultureInfo.CurrentUICulture;
				string english = (ui.IsNeutralCulture ? ui : ui.Parent).EnglishName;
				if (ui.Name.StartsWith("zh")) return SystemLanguage.Chinese;
				if (ui.TwoLetterISOLanguageName == "nb" || ui.TwoLetterISOLanguageName == "nn") return SystemLanguage.Norwegian;
				SystemLanguage language;
				return Enum.TryParse(english, out language) ? language : SystemLanguage.English;
			}
		}
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
	}

	public static class SystemInfo
	{
		public static int processorCount = Environment.ProcessorCount;
		public static string deviceUniqueIdentifier
		{
			get
			{
				byte[] hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName));
				return Convert.ToHexString(hash).ToLowerInvariant();
			}
		}
		public static string deviceModel { get { return Environment.MachineName; } }
		public static string operatingSystem { get { return System.Runtime.InteropServices.RuntimeInformation.OSDescription; } }
		public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }
		public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
		public static int graphicsMemorySize { get { return 0; } }
		public static string graphicsDeviceName { get { return "none"; } }
		public static string graphicsDeviceVendor { get { return "none"; } }
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static bool mouseDown;
		private static readonly HashSet<KeyCode> keysNow = new HashSet<KeyCode>();
		private static bool mouseNow;

		/// <summary>True in the one frame after the host pressed the key.</summary>
		public static bool GetKeyDown(KeyCode key) { return keysNow.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseNow; }

		/// <summary>What the host pressed before this frame is down in this frame only.</summary>
		internal static void BeginFrame()
		{
			keysNow.Clear();
			keysNow.UnionWith(keysDown);
			keysDown.Clear();
			mouseNow = mouseDown;
			mouseDown = false;
		}

		internal static void Reset() { keysDown.Clear(); keysNow.Clear(); mouseDown = mouseNow = false; }
	}

	/// <summary>Keys and values in one file under persistentDataPath, written on every Set.</summary>
	public static class PlayerPrefs
	{
		private static Dictionary<string, string> values;

		private static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		internal static void Reload() { values = null; }

		private static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath))
						foreach (string line in File.ReadAllLines(FilePath))
						{
							int tab = line.IndexOf('\t');
							if (tab > 0) values[Uri.UnescapeDataString(line.Substring(0, tab))] = Uri.UnescapeDataString(line.Substring(tab + 1));
						}
				}
				return values;
			}
		}

		private static void Set(string key, string value)
		{
			Values[key] = value;
			File.WriteAllLines(FilePath, Values.Select(p => Uri.EscapeDataString(p.Key) + "\t" + Uri.EscapeDataString(p.Value)));
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }
		public static void SetFloat(string key, float value) { Set(key, value.ToString("R", CultureInfo.InvariantCulture)); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { int v; return Values.TryGetValue(key, out string s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0); }
		public static float GetFloat(string key, float defaultValue) { float v; return Values.TryGetValue(key, out string s) && float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out string s) ? s : defaultValue; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log.Add("log: " + message); }
	}

	public static class Handheld
	{
		public static void Vibrate() { Engine.Log.Add("vibrate"); }
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	/// <summary>An on-screen keyboard that the host fills (text) and closes (done).</summary>
	public class TouchScreenKeyboard
	{
		public string text;
		public bool done;
		public bool active = true;
		public static TouchScreenKeyboard Open(string text)
		{
			TouchScreenKeyboard keyboard = new TouchScreenKeyboard { text = text };
			Engine.Keyboard = keyboard;
			return keyboard;
		}
	}
}
