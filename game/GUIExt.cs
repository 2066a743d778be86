/*
 * Static helpers that wrap each GUI.TextArea overload in a lambda and hand it, with a control
 * name, to AutoSelect from GUICommon, returning the text it yields. The protected constructor
 * stops non-derived code from creating instances.
 */
using UnityEngine;

public class GUIExt : GUICommon
{
	protected GUIExt()
	{
	}
	
	public static string AutoSelectTextArea(string name, Rect pos, string text)
	{
		return AutoSelect(name, ()=>GUI.TextArea(pos, text));
	}
		
	public static string AutoSelectTextArea(string name, Rect pos, string text, int maxLength)
	{
		return AutoSelect(name, ()=>GUI.TextArea(pos, text, maxLength));
	}
		
	public static string AutoSelectTextArea(string name, Rect pos, string text, GUIStyle style)
	{
		return AutoSelect(name, ()=>GUI.TextArea(pos, text, style));
	}
		
	public static string AutoSelectTextArea(string name, Rect pos, string text, int maxLength, GUIStyle style)
	{
		return AutoSelect(name, ()=>GUI.TextArea(pos, text, maxLength, style));
	}

}
