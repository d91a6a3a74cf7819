// Stand-in for the Unity engine: the host's side. It loads scenes that the host builds in code,
// sends the scripts their messages by name, runs frames on a simulated clock, steps coroutines,
// records the GUI and takes the host's input (keys, taps, clicks, typing, touches). The scripts run
// under the invariant culture, so the dates and numbers they write and read back do not depend on
// the locale; Application.systemLanguage still follows it (the UI culture).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Object> toDestroy = new List<Object>();
		internal static bool buildingPrefab;
		private static readonly Dictionary<int, string> sceneNames = new Dictionary<int, string>();
		private static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		private static string levelToLoad;
		private static bool quitting;

		/// <summary>What the game did, one line each: "log: …", "sound: …", "url: …", "level: …", "ad: …", "vibrate", "quit".</summary>
		public static readonly List<string> Log = new List<string>();
		public static int FrameCount { get; private set; }
		public static float FrameStep = 1f / 30f;
		public static bool QuitRequested { get; private set; }
		public static string LoadedScene { get; private set; }
		/// <summary>The last keyboard TouchScreenKeyboard.Open gave, for the host to fill.</summary>
		public static TouchScreenKeyboard Keyboard { get; internal set; }

		public static IEnumerable<GameObject> Objects { get { return objects.Where(o => !o.destroyed); } }

		/// <summary>Forgets every scene object, the log and the clock; registered scenes stay.</summary>
		public static void Reset()
		{
			objects.Clear(); coroutines.Clear(); toDestroy.Clear(); Log.Clear();
			FrameCount = 0; Time.time = 0; Time.timeScale = 1; Time.deltaTime = 0;
			QuitRequested = quitting = false; levelToLoad = null; LoadedScene = null; Keyboard = null;
			GUI.Reset(); Input.Reset(); AudioSource.playing.Clear(); RenderSettings.skybox = null;
		}

		public static void RegisterScene(int index, string name, Action build)
		{
			sceneNames[index] = name;
			scenes[name] = build;
		}

		private static string SceneName(string nameOrIndex)
		{
			int index;
			if (int.TryParse(nameOrIndex, out index) && sceneNames.ContainsKey(index)) return sceneNames[index];
			return nameOrIndex;
		}

		/// <summary>Drops the current scene, builds the named one and sends Awake, Main and (an IEnumerator) Start.</summary>
		public static void LoadScene(string nameOrIndex)
		{
			string name = SceneName(nameOrIndex);
			Action build;
			if (!scenes.TryGetValue(name, out build))
			{
				Log.Add("log: level " + nameOrIndex + " is not in this build");
				return;
			}
			foreach (GameObject o in objects) o.destroyed = true;
			objects.Clear(); coroutines.Clear(); toDestroy.Clear(); AudioSource.playing.Clear();
			Time.timeScale = 1; GUI.Reset(); RenderSettings.skybox = null;
			LoadedScene = name;
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			build();
			foreach (GameObject o in objects.ToList()) Loaded(o);
		}

		public static void LoadScene(int index) { LoadScene(index.ToString()); }

		/// <summary>Makes a prefab: an object outside the scene that Instantiate copies.</summary>
		public static GameObject Prefab(string name)
		{
			buildingPrefab = true;
			try { return new GameObject(name); } finally { buildingPrefab = false; }
		}

		internal static void Loaded(GameObject o)
		{
			if (!o.activeSelf) return;
			foreach (MonoBehaviour m in o.components.OfType<MonoBehaviour>().ToList()) Awake(m);
		}

		private static void Awake(MonoBehaviour m)
		{
			if (m.awoken) return;
			m.awoken = true;
			Send(m, "Awake");
			Send(m, "Main");
		}

		/// <summary>Runs whole frames for that much game time (unscaled frame steps).</summary>
		public static void Run(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / FrameStep));
			for (int i = 0; i < frames; i++) Frame();
		}

		/// <summary>One frame; a quit takes effect when the frame it was asked in ends (a quit asked while a scene loads, at the end of the next).</summary>
		public static void Frame()
		{
			if (QuitRequested) return;
			FrameCount++;
			Time.deltaTime = FrameStep * Time.timeScale;
			Time.time += Time.deltaTime;
			Input.BeginFrame();
			foreach (MonoBehaviour m in Scripts()) if (!m.awoken) Awake(m);
			foreach (MonoBehaviour m in Scripts()) if (!m.started && m.enabled) { m.started = true; Send(m, "Start"); }
			Physics.Step();
			AudioSource.Step();
			foreach (MonoBehaviour m in Scripts()) if (m.enabled && m.started) Send(m, "Update");
			StepCoroutines();
			GUI.BeginPass();
			foreach (MonoBehaviour m in Scripts()) if (m.enabled && m.started) Send(m, "OnGUI");
			GUI.EndPass();
			DestroyQueued();
			if (quitting) { QuitRequested = true; return; }
			if (levelToLoad != null)
			{
				string level = levelToLoad;
				levelToLoad = null;
				LoadScene(level);
			}
		}

		private static List<MonoBehaviour> Scripts()
		{
			return objects.Where(o => o.activeSelf && !o.destroyed).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(m => !m.destroyed).ToList();
		}

		/// <summary>Calls a message by name, of any access level, on one script; an IEnumerator result runs as a coroutine.</summary>
		public static void Send(MonoBehaviour m, string message, params object[] args)
		{
			MethodInfo method = FindMethod(m.GetType(), message, args.Length);
			if (method == null) return;
			try
			{
				object result = method.Invoke(m, method.GetParameters().Length == 0 ? null : args);
				if (result is IEnumerator e) StartCoroutine(m, e);
			}
			catch (TargetInvocationException ex)
			{
				Log.Add("log: " + ex.InnerException.GetType().Name + ": " + ex.InnerException.Message);
			}
		}

		private static MethodInfo FindMethod(Type type, string name, int argumentCount)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(mi => mi.Name == name && (mi.GetParameters().Length == argumentCount || mi.GetParameters().Length == 0 && name != "OnAudioFilterRead"));
				if (method != null) return method;
			}
			return null;
		}

		internal static void LoadLevel(string level) { levelToLoad = level; Log.Add("level: " + level); }

		internal static void Quit() { quitting = true; Log.Add("quit"); }

		/// <summary>The host quits: at once, with no frame after it.</summary>
		public static void Stop() { Quit(); QuitRequested = true; }

		internal static void QueueDestroy(Object o) { if (o != null && !toDestroy.Contains(o)) toDestroy.Add(o); }

		private static void DestroyQueued()
		{
			foreach (Object o in toDestroy.ToList()) DestroyNow(o);
			toDestroy.Clear();
		}

		internal static void DestroyNow(Object o)
		{
			o.destroyed = true;
			if (o is GameObject g)
			{
				objects.Remove(g);
				foreach (Component c in g.components) c.destroyed = true;
			}
			else if (o is Component c) c.gameObject.components.Remove(c);
		}

		internal static void CopyFields(object from, object to)
		{
			for (Type t = from.GetType(); t != null && t != typeof(Object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (f.Name != "owner" && f.Name != "awoken" && f.Name != "started") f.SetValue(to, f.GetValue(from));
		}

		// Coroutines

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner };
			co.stack.Push(routine);
			coroutines.Add(co);
			Advance(co);
			return co;
		}

		/// <summary>Runs the coroutine to its next yield and notes what it waits for.</summary>
		private static void Advance(Coroutine co)
		{
			while (true)
			{
				IEnumerator top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception ex)
				{
					Log.Add("log: " + ex.GetType().Name + ": " + ex.Message);
					co.done = true;
					return;
				}
				if (!more)
				{
					co.stack.Pop();
					if (co.stack.Count == 0) { co.done = true; return; }
					continue;
				}
				object current = top.Current;
				if (current is IEnumerator nested && !(current is WWW)) { co.stack.Push(nested); continue; }
				co.waitingFor = current;
				co.yieldFrame = FrameCount;
				if (current is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
				return;
			}
		}

		private static bool Ready(Coroutine co)
		{
			object w = co.waitingFor;
			if (w is WaitForSeconds) return Time.time >= co.resumeAt - 1e-4f;
			if (w is WWW www) return www.WaitDone();
			if (w is Coroutine other) return other.done;
			if (w is TouchScreenKeyboard k) return k.done;
			return FrameCount > co.yieldFrame;
		}

		private static void StepCoroutines()
		{
			foreach (Coroutine co in coroutines.ToList())
			{
				if (co.done) continue;
				if (co.owner.destroyed || co.owner.gameObject.destroyed || !co.owner.gameObject.activeSelf) { co.done = true; continue; }
				if (Ready(co)) Advance(co);
			}
			coroutines.RemoveAll(c => c.done);
		}

		// Host input

		public static void PressKey(KeyCode key) { Input.keysDown.Add(key); }

		public static void Tap() { Input.mouseDown = true; }

		/// <summary>Clicks the first button with that text in the last pass; its Button returns true in the next pass.</summary>
		public static bool Click(string text)
		{
			int index = GUI.LastPass.FindIndex(c => c.Kind == "Button" && c.Text == text);
			return index >= 0 && Click(index);
		}

		/// <summary>Clicks control number index (0-based) of the last pass.</summary>
		public static bool Click(int index)
		{
			if (index < 0 || index >= GUI.LastPass.Count || GUI.LastPass[index].Kind != "Button") return false;
			GUI.clickAt = index;
			return true;
		}

		/// <summary>Types into control number index (0-based) of the last pass, a TextField.</summary>
		public static bool Type(int index, string text)
		{
			if (index < 0 || index >= GUI.LastPass.Count || GUI.LastPass[index].Kind != "TextField") return false;
			GUI.typed[index] = text;
			return true;
		}

		public static IReadOnlyList<GuiControl> Controls { get { return GUI.LastPass; } }

		/// <summary>OnControllerColliderHit on the scripts of mover, with other as the touched object.</summary>
		public static void Hit(GameObject mover, GameObject other)
		{
			ControllerColliderHit hit = new ControllerColliderHit(other);
			foreach (MonoBehaviour m in mover.components.OfType<MonoBehaviour>().ToList()) if (m.enabled) Send(m, "OnControllerColliderHit", hit);
		}

		public static void Trigger(GameObject mover, GameObject other)
		{
			Collider collider = Collider.Of(other);
			foreach (MonoBehaviour m in mover.components.OfType<MonoBehaviour>().ToList()) if (m.enabled) Send(m, "OnTriggerEnter", collider);
		}

		public static void Collide(GameObject mover, GameObject other)
		{
			Collision collision = new Collision(other);
			foreach (MonoBehaviour m in mover.components.OfType<MonoBehaviour>().ToList()) if (m.enabled) Send(m, "OnCollisionEnter", collision);
		}

		// Host settings

		public static string DataPath
		{
			get { return Application.dataFolder; }
			set { Application.dataFolder = value; PlayerPrefs.Reload(); }
		}

		public static void SetScreen(int width, int height) { Screen.width = width; Screen.height = height; }
		public static int ProcessorCount { get { return SystemInfo.processorCount; } set { SystemInfo.processorCount = value; } }
		public static void Seed(int seed) { Random.generator = new System.Random(seed); }
		public static string WwwProxy { get { return WWW.proxy; } set { WWW.SetProxy(value); } }
		/// <summary>A certificate file the device trusts besides the system's (WWW_CA).</summary>
		public static string WwwCa { get { return WWW.trusted; } set { WWW.SetTrusted(value); } }
	}
}
