// Stand-in for Unity's static services: Time, Application, Screen, Input, Physics, Debug, PlayerPrefs, attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The host's fixed step (EngineHost.FrameTime).</summary>
		public static float deltaTime { get; internal set; }
		public static float time { get { return (float)now; } }
		internal static double now;
	}

	public enum RuntimePlatform
	{
		OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13
	}

	public enum SystemLanguage { Chinese = 6, English = 10, French = 14, German = 15, Japanese = 22, Korean = 23, Spanish = 34, Unknown = 42 }

	public static class Application
	{
		internal const RuntimePlatform Desktop = RuntimePlatform.WindowsPlayer;

		/// <summary>A desktop value unless the host sets another.</summary>
		public static RuntimePlatform platform = Desktop;
		/// <summary>
		/// This is fixed to English unless the host sets it, where Unity reports the operating
		/// system's language.
		/// </summary>
		public static SystemLanguage systemLanguage = SystemLanguage.English;
	}

	public static class Screen
	{
		/// <summary>
		/// The size is fixed at 1024 by 768 unless the host sets it, where Unity reports the real
		/// screen size.
		/// </summary>
		public static int width = 1024;
		public static int height = 768;
	}

	public static class Input
	{
		internal static Vector3 mouse;
		internal static bool held, down, up;

		public static Vector3 mousePosition { get { return mouse; } }
		/// <summary>
		/// Only button 0 is ever reported as pressed here, while Unity also reports buttons 1 and
		/// 2.
		/// </summary>
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		/// <summary>
		/// This is always an empty array here, unlike Unity, which lists the current touches.
		/// </summary>
		public static Touch[] touches { get { return new Touch[0]; } }
	}

	public static class Physics
	{
		/// <summary>Nothing is hit: the host delivers clicks as OnMouseDown.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			return false;
		}
	}

	public static class Debug
	{
		/// <summary>
		/// This writes to the standard error stream, not to Unity's console or log file.
		/// </summary>
		public static void Log(object message) { Console.Error.WriteLine(message); }
		public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
		public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }
	}

	/// <summary>Keeps its values in a plain text file (one "kind key=value" a line), written on each change.</summary>
	public static class PlayerPrefs
	{
		/// <summary>Stand-in extra: the file; tests point it at a temp file.</summary>
		public static string path
		{
			get { return file; }
			set { file = value; values = null; }
		}

		static string file = "PlayerPrefs.txt";
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (!File.Exists(file)) return values;
				foreach (string line in File.ReadAllLines(file))
				{
					int space = line.IndexOf(' '), eq = line.IndexOf('=');
					if (space < 0 || eq < space) continue;
					string kind = line.Substring(0, space), key = Unescape(line.Substring(space + 1, eq - space - 1)), text = Unescape(line.Substring(eq + 1));
					if (kind == "int") values[key] = int.Parse(text, CultureInfo.InvariantCulture);
					else if (kind == "float") values[key] = float.Parse(text, CultureInfo.InvariantCulture);
					else values[key] = text;
				}
				return values;
			}
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r").Replace("=", "\\e"); }

		static string Unescape(string s)
		{
			System.Text.StringBuilder b = new System.Text.StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
				char c = s[++i];
				b.Append(c == 'n' ? '\n' : c == 'r' ? '\r' : c == 'e' ? '=' : c);
			}
			return b.ToString();
		}

		static void Set(string key, object value)
		{
			Values[key] = value;
			Save();
		}

		static T Get<T>(string key, T defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static string GetString(string key) { return Get(key, ""); }
		public static int GetInt(string key) { return Get(key, 0); }
		public static float GetFloat(string key) { return Get(key, 0f); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }

		public static void Save()
		{
			File.WriteAllLines(file, Values.Select(p =>
				(p.Value is int ? "int " : p.Value is float ? "float " : "string ") + Escape(p.Key) + "="
				+ Escape(Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
