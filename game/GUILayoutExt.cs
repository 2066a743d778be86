/*
 * GUILayout counterparts of the GUIExt helpers: each TextArea overload, with its maxLength, style
 * and layout options passed through unchanged, is wrapped in a lambda and handed with a control
 * name to AutoSelect from GUICommon, which returns the resulting text.
 */
using UnityEngine;

public class GUILayoutExt : GUICommon
{
	protected GUILayoutExt()
	{
	}
	
	public static string AutoSelectTextArea(string name, string text, params GUILayoutOption[] options)
	{
		return AutoSelect(name, ()=>GUILayout.TextArea(text, options));
	}
		
	public static string AutoSelectTextArea(string name, string text, int maxLength, params GUILayoutOption[] options)
	{
		return AutoSelect(name, ()=>GUILayout.TextArea(text, maxLength, options));
	}
		
	public static string AutoSelectTextArea(string name, string text, GUIStyle style, params GUILayoutOption[] options)
	{
		return AutoSelect(name, ()=>GUILayout.TextArea(text, style, options));
	}
		
	public static string AutoSelectTextArea(string name, string text, int maxLength, GUIStyle style, params GUILayoutOption[] options)
	{
		return AutoSelect(name, ()=>GUILayout.TextArea(text, maxLength, style, options));
	}

}
