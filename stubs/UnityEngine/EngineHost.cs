// Not a Unity type: the host's handle on the Unity stand-in (frames, mouse, GUI presses and typing, the GUI record).
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Build a scene with new GameObject/AddComponent (Awake runs at once), then call Frame() or Wait(s).
	/// Click(obj) is a full click (two frames); Press("TEXT") and Type("text") queue GUI input for the next
	/// OnGUI pass that draws such a control; Drawn is what the last frame's OnGUI passes drew, in draw order.
	/// </summary>
	public static class EngineHost
	{
		public static float FrameTime = 1f / 60f;

		/// <summary>Destroys every object and clears coroutines, GUI queues and record, input and time.</summary>
		public static void Reset()
		{
			Engine.Reset();
			GUI.Reset();
			Input.mouse = Vector3.zero;
			Input.held = Input.down = Input.up = false;
			Time.now = 0;
			AudioListener.volume = 1f;
			Time.deltaTime = 0;
			Application.platform = Application.Desktop;
			Social.Reset();
		}

		/// <summary>One frame: pending Starts, Update, coroutines, LateUpdate, OnGUI passes, then Destroy.</summary>
		public static void Frame() { Engine.Frame(null); }

		/// <summary>Runs frames until that much game time has passed.</summary>
		public static void Wait(float seconds)
		{
			double end = Time.now + seconds;
			while (Time.now < end - FrameTime * 0.5) Frame();
		}

		/// <summary>Button down for one frame (OnMouseDown to target), then up the next frame (OnMouseUp to the same target).</summary>
		public static void Click(GameObject target)
		{
			MouseDown(target);
			Release(target);
		}

		/// <summary>Presses the left button on target (null: where no object is) and runs one frame; it stays held.</summary>
		public static void MouseDown(GameObject target)
		{
			pressed = target;
			Input.held = true;
			Input.down = true;
			Engine.Frame(() => Send(target, "OnMouseDown"));
			Input.down = false;
		}

		/// <summary>While the button is held, the pointer enters target: OnMouseEnter, one frame.</summary>
		public static void MouseEnter(GameObject target)
		{
			Engine.Frame(() => Send(target, "OnMouseEnter"));
		}

		/// <summary>Releases the button (OnMouseUp to the object pressed) and runs one frame.</summary>
		public static void MouseUp() { Release(pressed); }

		public static Vector3 MousePosition { set { Input.mouse = value; } }

		/// <summary>The next OnGUI pass that draws a button with this text gets true from it, once.</summary>
		public static void Press(string text) { GUI.pressedTexts.Add(text); }

		/// <summary>The n-th button (1-based) of the last record gets true in its next pass, once.</summary>
		public static void PressIndex(int n)
		{
			int i = 0;
			foreach (GuiRecord r in GUI.drawn)
				if (r.Kind == "Button" && ++i == n) GUI.pressedButtons.Add(r);
		}

		/// <summary>The next GUI text field or area drawn returns this text once.</summary>
		public static void Type(string text) { GUI.typed.Enqueue(text); }

		/// <summary>The controls of the last frame's OnGUI passes, in draw order (higher GUI.depth first).</summary>
		public static IList<GuiRecord> Drawn { get { return GUI.drawn; } }

		public static IEnumerable<GameObject> Objects { get { return Engine.Objects(); } }

		/// <summary>Stand-in extra: a GameObject that stands for a prefab asset. It is out of the scene (no Awake,
		/// Start or Update, not found); children parented to it join it; Instantiate makes live copies.</summary>
		public static GameObject Asset(string name) { return new GameObject(name, true); }

		static GameObject pressed;

		static void Release(GameObject target)
		{
			pressed = null;
			Input.held = false;
			Input.up = true;
			Engine.Frame(() => Send(target, "OnMouseUp"));
			Input.up = false;
		}

		static void Send(GameObject target, string message)
		{
			if (target) target.SendMessage(message, SendMessageOptions.DontRequireReceiver);
		}
	}
}
