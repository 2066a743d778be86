/*
 * Base for immediate-mode GUI helpers: AutoSelect draws a control under the given name and, when
 * that control newly takes keyboard focus, selects all of its text so typing replaces it.
 */
using UnityEngine;

public class GUICommon
{
	public static int lastKeyboardControl = -1;
	protected delegate string Block();

	protected GUICommon()
	{
	}

	protected static string AutoSelect(string name, Block b)
	{
		GUI.SetNextControlName(name);
		string v = b();
		int keyboardControl = GUIUtility.keyboardControl;
		// The static last-control id is recorded after selecting, so SelectAll runs once per focus
		// change and not every frame, which would keep resetting the selection while the user
		// types.
		if (keyboardControl != lastKeyboardControl)
		{
			string focused = GUI.GetNameOfFocusedControl();
			if (focused == name)
			{
				TextEditor te = GUIUtility.GetStateObject(typeof(TextEditor), keyboardControl) as TextEditor;
				te.SelectAll();
				lastKeyboardControl = keyboardControl;
			}
		}
		return v;
	}
}
