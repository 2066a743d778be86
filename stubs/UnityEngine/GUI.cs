// Stand-in for Unity's immediate-mode GUI: draws nothing, records each control for the host and answers queued presses and typing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	/// <summary>Stand-in extra: one control an OnGUI pass drew.</summary>
	public sealed class GuiRecord
	{
		/// <summary>"Box", "Button", "Label", "TextField", "TextArea" or "Texture".</summary>
		public string Kind { get; internal set; }
		public Rect Rect { get; internal set; }
		public string Text { get; internal set; }
		/// <summary>The name of the image drawn, or null.</summary>
		public string Image { get; internal set; }
		/// <summary>GUI.depth of the pass that drew it.</summary>
		public int Depth { get; internal set; }
		internal MonoBehaviour owner;
		internal int ordinal;

		public override string ToString()
		{
			return Kind + " " + Rect + (Text != null ? " \"" + Text + "\"" : "") + (Image != null ? " [" + Image + "]" : "");
		}
	}

	public class GUIContent
	{
		public string text = "";
		public Texture image;

		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
	}

	public class GUIStyleState
	{
		public Color textColor = Color.black;
		public Texture2D background;
	}

	public class GUIStyle
	{
		public string name = "";
		public GUIStyleState normal = new GUIStyleState();
		public TextAnchor alignment;
		public int fontSize;

		public GUIStyle() { }

		public GUIStyle(GUIStyle other)
		{
			name = other.name;
			normal.textColor = other.normal.textColor;
			normal.background = other.normal.background;
			alignment = other.alignment;
			fontSize = other.fontSize;
		}

		public static GUIStyle none { get { return new GUIStyle { name = "none" }; } }
	}

	public class GUISkin : Object
	{
		readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>(StringComparer.OrdinalIgnoreCase);

		/// <summary>An unknown name gives a plain style of that name, kept so what is set on it stays.</summary>
		public GUIStyle GetStyle(string styleName)
		{
			GUIStyle style;
			// Unity instead logs that the style cannot be found and returns the skin's error
			// style.
			if (!styles.TryGetValue(styleName, out style)) styles[styleName] = style = new GUIStyle { name = styleName };
			return style;
		}
	}

	public static class GUI
	{
		class Pass
		{
			internal MonoBehaviour owner;
			internal int depth;
			internal readonly List<GuiRecord> controls = new List<GuiRecord>();
			internal int buttons;
		}

		static readonly GUISkin defaultSkin = new GUISkin();
		static List<Pass> passes = new List<Pass>();
		static Pass current;
		static string nextControlName, focused;
		internal static readonly List<string> pressedTexts = new List<string>();
		internal static readonly List<GuiRecord> pressedButtons = new List<GuiRecord>();
		internal static readonly Queue<string> typed = new Queue<string>();
		internal static IList<GuiRecord> drawn = new List<GuiRecord>();

		/// <summary>Lower depth is drawn later, on top; input reaches it first.</summary>
		public static int depth { get; set; }
		public static GUISkin skin { get; set; } = defaultSkin;
		public static Matrix4x4 matrix = Matrix4x4.identity;

		internal static void BeginFrame() { passes = new List<Pass>(); }

		internal static void BeginPass(MonoBehaviour owner)
		{
			current = new Pass { owner = owner };
			depth = owner.guiDepth;
			skin = defaultSkin;
			matrix = Matrix4x4.identity;
		}

		internal static void EndPass()
		{
			current.depth = depth;
			foreach (GuiRecord r in current.controls) r.Depth = depth;
			passes.Add(current);
			current = null;
		}

		/// <summary>The frame's record in draw order: higher depth first.</summary>
		internal static void EndFrame()
		{
			drawn = passes.OrderByDescending(p => p.depth).SelectMany(p => p.controls).ToList().AsReadOnly();
		}

		internal static void Reset()
		{
			passes = new List<Pass>();
			drawn = new List<GuiRecord>();
			pressedTexts.Clear();
			pressedButtons.Clear();
			typed.Clear();
			nextControlName = focused = null;
			depth = 0;
			skin = defaultSkin;
			GUIUtility.keyboardControl = 0;
		}

		static GuiRecord Record(string kind, Rect rect, string text, Texture image)
		{
			GuiRecord r = new GuiRecord { Kind = kind, Rect = rect, Text = text, Image = image == null ? null : image.name };
			nextControlName = null;
			if (current == null) return r;
			r.owner = current.owner;
			current.controls.Add(r);
			return r;
		}

		static bool Press(Rect rect, string text, Texture image)
		{
			GuiRecord r = Record("Button", rect, text, image);
			if (current != null) r.ordinal = current.buttons++;
			GuiRecord byIndex = pressedButtons.FirstOrDefault(p => p.owner == r.owner && p.ordinal == r.ordinal);
			if (byIndex != null)
			{
				pressedButtons.Remove(byIndex);
				return true;
			}
			int i = text == null ? -1 : pressedTexts.IndexOf(text);
			if (i < 0) return false;
			pressedTexts.RemoveAt(i);
			return true;
		}

		static string Edit(string kind, Rect rect, string text, int maxLength)
		{
			// Queued text goes to whichever field or area is drawn next, focused or not; in Unity
			// only the focused control receives typing.
			string result = typed.Count > 0 ? typed.Dequeue() : text;
			if (maxLength >= 0 && result != null && result.Length > maxLength) result = result.Substring(0, maxLength);
			Record(kind, rect, result, null);
			return result;
		}

		public static void Box(Rect position, string text) { Record("Box", position, text, null); }

		public static bool Button(Rect position, string text) { return Press(position, text, null); }
		/// <summary>
		/// The style is ignored because nothing is drawn; a button is matched only by its text or
		/// by its order within the pass.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style) { return Press(position, text, null); }
		public static bool Button(Rect position, GUIContent content, GUIStyle style) { return Press(position, content.text, content.image); }
		public static bool Button(Rect position, Texture image) { return Press(position, null, image); }

		public static void Label(Rect position, string text) { Record("Label", position, text, null); }
		public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text, null); }
		public static void Label(Rect position, GUIContent content, GUIStyle style) { Record("Label", position, content.text, content.image); }

		public static void DrawTexture(Rect position, Texture image) { Record("Texture", position, null, image); }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { Record("Texture", position, null, image); }

		public static string TextField(Rect position, string text) { return Edit("TextField", position, text, -1); }
		public static string TextField(Rect position, string text, int maxLength) { return Edit("TextField", position, text, maxLength); }

		public static string TextArea(Rect position, string text) { return Edit("TextArea", position, text, -1); }
		public static string TextArea(Rect position, string text, int maxLength) { return Edit("TextArea", position, text, maxLength); }
		public static string TextArea(Rect position, string text, GUIStyle style) { return Edit("TextArea", position, text, -1); }
		public static string TextArea(Rect position, string text, int maxLength, GUIStyle style) { return Edit("TextArea", position, text, maxLength); }

		internal static string EditLayout(string text, int maxLength) { return Edit("TextArea", new Rect(), text, maxLength); }

		public static void SetNextControlName(string name) { nextControlName = name; }
		public static string GetNameOfFocusedControl() { return focused ?? ""; }
		/// <summary>
		/// Focus changes only through this call and never from a press; Unity also moves focus to a
		/// field the user clicks.
		/// </summary>
		public static void FocusControl(string name) { focused = name; }
	}

	public sealed class GUILayoutOption { }

	public static class GUILayout
	{
		public static string TextArea(string text, params GUILayoutOption[] options) { return GUI.EditLayout(text, -1); }
		public static string TextArea(string text, int maxLength, params GUILayoutOption[] options) { return GUI.EditLayout(text, maxLength); }
		public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.EditLayout(text, -1); }
		public static string TextArea(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return GUI.EditLayout(text, maxLength); }
	}

	public class TextEditor
	{
		public string text = "";
		public int cursorIndex, selectIndex;

		public void SelectAll()
		{
			selectIndex = 0;
			cursorIndex = text == null ? 0 : text.Length;
		}
	}

	public static class GUIUtility
	{
		static readonly Dictionary<(Type, int), object> states = new Dictionary<(Type, int), object>();

		public static int keyboardControl { get; set; }

		public static object GetStateObject(Type t, int controlID)
		{
			object state;
			if (!states.TryGetValue((t, controlID), out state)) states[(t, controlID)] = state = Activator.CreateInstance(t);
			return state;
		}

		/// <summary>Turns GUI.matrix about the pivot; nothing is drawn, so only the matrix changes.</summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			float c = Mathf.Cos(angle * Mathf.Deg2Rad), s = Mathf.Sin(angle * Mathf.Deg2Rad);
			Matrix4x4 m = Matrix4x4.identity;
			m.m00 = c; m.m01 = -s; m.m10 = s; m.m11 = c;
			m.m03 = pivotPoint.x - c * pivotPoint.x + s * pivotPoint.y;
			m.m13 = pivotPoint.y - s * pivotPoint.x - c * pivotPoint.y;
			GUI.matrix = m * GUI.matrix;
		}
	}
}
