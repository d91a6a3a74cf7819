// Stand-in for the Unity engine: the immediate GUI (recorded each pass, clickable by the host) and
// the visible components (GUIText, GUITexture, TextMesh, Renderer, Material, Light, Camera,
// ParticleEmitter). Nothing is drawn: each keeps the values the scripts set.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GuiControl
	{
		public string Kind;
		public string Text;
		public Rect Position;
		public override string ToString() { return Kind + " \"" + Text + "\""; }
	}

	public static class GUI
	{
		internal static List<GuiControl> LastPass = new List<GuiControl>();
		private static List<GuiControl> pass = new List<GuiControl>();
		internal static int clickAt = -1;
		private static int clickNow = -1;
		private static string clickText;
		private static Rect clickPosition;
		internal static readonly Dictionary<int, string> typed = new Dictionary<int, string>();
		private static Dictionary<int, string> typedNow = new Dictionary<int, string>();
		public static Color color = Color.white;

		internal static void Reset()
		{
			LastPass = new List<GuiControl>(); pass = new List<GuiControl>();
			clickAt = clickNow = -1; typed.Clear(); typedNow.Clear(); color = Color.white;
		}

		internal static void BeginPass()
		{
			pass = new List<GuiControl>();
			clickNow = clickAt;
			clickText = clickAt >= 0 ? LastPass[clickAt].Text : null;
			clickPosition = clickAt >= 0 ? LastPass[clickAt].Position : default(Rect);
			clickAt = -1;
			typedNow = new Dictionary<int, string>(typed);
			typed.Clear();
		}

		internal static void EndPass() { LastPass = pass; clickNow = -1; }

		private static int Add(string kind, string text, Rect position)
		{
			pass.Add(new GuiControl { Kind = kind, Text = text, Position = position });
			return pass.Count - 1;
		}

		public static bool Button(Rect position, string text)
		{
			int index = Add("Button", text, position);
			// A click lands on a place: the clicked button keeps its number and its text or place, or
			// (when a control before it came or went since) is the first one with its text at its place.
			bool place = position.Equals(clickPosition);
			if (clickText == null || !(index == clickNow ? text == clickText || place : text == clickText && place)) return false;
			clickText = null;
			return true;
		}

		public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, text); }

		public static void Box(Rect position, string text) { Add("Box", text, position); }
		public static void Box(Rect position, string text, GUIStyle style) { Add("Box", text, position); }

		public static string TextField(Rect position, string text, int maxLength)
		{
			int index = Add("TextField", text, position);
			string value;
			if (!typedNow.TryGetValue(index, out value)) return text;
			if (value.Length > maxLength) value = value.Substring(0, maxLength);
			pass[index].Text = value;
			return value;
		}

		public static string TextField(Rect position, string text, int maxLength, GUIStyle style) { return TextField(position, text, maxLength); }
	}

	public class GUIStyle
	{
		public int fontSize;
		public Font font;
	}

	public class Font : Object
	{
		public Font() { }
		public Font(string name) { this.name = name; }
	}

	public class Texture : Object
	{
		public Texture() { }
		public Texture(string name) { this.name = name; }
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Vector2 mainTextureScale = Vector2.one;
		public Material() { }
		public Material(string name) { this.name = name; }
		internal Material Copy() { return (Material)MemberwiseClone(); }
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public Font font;
		public int fontSize;
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public Texture texture;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Camera : Behaviour
	{
		public float far = 1000;
		public float fieldOfView = 60;

		/// <summary>The active object tagged MainCamera.</summary>
		public static Camera main
		{
			get { GameObject o = GameObject.FindWithTag("MainCamera"); return o == null ? null : o.GetComponent<Camera>(); }
		}
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}
}
