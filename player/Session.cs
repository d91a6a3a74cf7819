// The player: the host program that plays Unity's part. A session loads a scene, runs its frames
// on the engine stand-in and takes one typed command at a time.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Player
{
	public class Session
	{
		private int logSeen;

		/// <summary>Starts the scene (index or name) with the data folder (PlayerPrefs, cache).</summary>
		public Session(string scene, string dataPath)
		{
			Engine.Reset();
			Engine.DataPath = dataPath;
			Scenes.Register();
			Engine.LoadScene(scene);
			Engine.Frame();
		}

		public bool Ended { get { return Engine.QuitRequested; } }

		/// <summary>Loads another scene (index or name), as the game's LoadLevel does, and runs its first frame.</summary>
		public void Load(string scene)
		{
			Engine.LoadScene(scene);
			Engine.Frame();
		}

		/// <summary>Runs one command and gives what it printed: the new log lines, and the screen for show.</summary>
		public List<string> Do(string line)
		{
			List<string> output = new List<string>();
			string[] parts = line.Trim().Split(' ', 2);
			string command = parts[0], argument = parts.Length > 1 ? parts[1].Trim() : "";
			switch (command)
			{
				case "": break;
				case "wait": Engine.Run(float.Parse(argument, CultureInfo.InvariantCulture)); break;
				case "click":
					bool clicked = argument.StartsWith("#") ? Engine.Click(int.Parse(argument.Substring(1))) : Engine.Click(argument.Replace("\\n", "\n"));
					if (!clicked) output.Add("no such button: " + argument);
					Engine.Frame();
					break;
				case "type":
					string[] field = argument.Split(' ', 2);
					if (!Engine.Type(int.Parse(field[0].TrimStart('#')), field.Length > 1 ? field[1] : "")) output.Add("no such text field: " + field[0]);
					Engine.Frame();
					break;
				case "key": Engine.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), argument)); Engine.Frame(); break;
				case "tap": Engine.Tap(); Engine.Frame(); break;
				case "hit": case "trigger": case "collide": Touch(command, argument, output); break;
				case "show": Show(output); break;
				case "inspect": Inspect(argument, output); break;
				case "quit": Engine.Stop(); break;
				default: output.Add("unknown command: " + command); break;
			}
			output.InsertRange(0, Engine.Log.Skip(logSeen));
			logSeen = Engine.Log.Count;
			return output;
		}

		/// <summary>The scene's player object touches an object with that tag: one in the scene, else a bare one.</summary>
		private static void Touch(string how, string tag, List<string> output)
		{
			GameObject mover = Scenes.PlayerObject();
			if (mover == null) { output.Add("this scene has no player object"); return; }
			GameObject other = GameObject.FindWithTag(tag);
			bool bare = other == null;
			if (bare) other = new GameObject(tag) { tag = tag };
			if (how == "hit") Engine.Hit(mover, other);
			else if (how == "trigger") Engine.Trigger(mover, other);
			else Engine.Collide(mover, other);
			if (bare) UnityEngine.Object.Destroy(other);
			Engine.Frame();
		}

		private static void Show(List<string> output)
		{
			int n = 0;
			foreach (GuiControl c in Engine.Controls) output.Add("#" + n++ + " " + c.Kind + " " + Quote(c.Text));
			foreach (GameObject o in Engine.Objects.Where(o => o.active))
			{
				GUIText text = o.GetComponent<GUIText>();
				if (text != null && text.enabled) output.Add("GUIText " + o.name + " " + Quote(text.text));
				TextMesh mesh = o.GetComponent<TextMesh>();
				if (mesh != null) output.Add("TextMesh " + o.name + " " + Quote(mesh.text));
			}
			if (RenderSettings.skybox != null) output.Add("Skybox " + RenderSettings.skybox.name);
		}

		private static void Inspect(string name, List<string> output)
		{
			GameObject o = GameObject.Find(name);
			if (o == null) { output.Add("no active object named " + name); return; }
			output.Add(o.name + " tag=" + o.tag + " position=" + o.transform.position + " scale=" + o.transform.localScale);
			foreach (Component c in o.GetComponents(typeof(Component)).Where(c => !(c is Transform)))
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.DeclaringType.Assembly != typeof(GameObject).Assembly || c.GetType().Assembly == typeof(GameObject).Assembly))
					output.Add(c.GetType().Name + "." + f.Name + " = " + Format(f.GetValue(c)));
		}

		private static string Format(object value)
		{
			if (value == null) return "null";
			if (value is string s) return Quote(s);
			if (value is UnityEngine.Object u) return u.name;
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		private static string Quote(string s) { return "\"" + (s ?? "").Replace("\n", "\\n") + "\""; }
	}
}
