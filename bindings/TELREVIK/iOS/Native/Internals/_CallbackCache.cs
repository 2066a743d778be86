using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.Internals
{
	/// <summary>
	/// Holds each callback native code may call, under the key native code was given. An entry
	/// lives as long as the program: handlers and enumeration blocks are called many times.
	/// </summary>
	public static class _CallbackCache
	{
		/// <summary>
		/// A static helper: it casts the stored delegate back to its own type, reads the named
		/// args, and returns the serialized result (null for void callbacks).
		/// </summary>
		public delegate object HelperDelegate(Delegate _callbackGeneric, Dictionary<string, object> args);

		private class _Entry
		{
			public HelperDelegate helper;
			public Delegate callback;
			public _IosBaseClass owner;
		}

		private static readonly Dictionary<string, _Entry> _entries = new Dictionary<string, _Entry>();
		private static long _lastKey;

		public static string _Add(HelperDelegate helper, Delegate callback)
		{
			return _Add(helper, callback, null);
		}

		/// <summary>
		/// Returns the key to hand to native code. The owner is null for static methods.
		/// </summary>
		public static string _Add(HelperDelegate helper, Delegate callback, _IosBaseClass owner)
		{
			_Entry entry = new _Entry();
			entry.helper = helper;
			entry.callback = callback;
			entry.owner = owner;
			string key = "cb" + Interlocked.Increment(ref _lastKey);
			lock (_entries)
			{
				_entries[key] = entry;
			}
			return key;
		}

		internal static void _Remove(string key)
		{
			lock (_entries)
			{
				_entries.Remove(key);
			}
		}

		/// <summary>
		/// What native code calls, on its own thread: runs the helper stored under the key with
		/// the args (a JSON object keyed by the selector's parameter names) and returns its result
		/// before returning. Nothing is thrown back into native code: an unknown key or a failing
		/// helper is logged and answered with null.
		/// </summary>
		public static string _Dispatch(string key, string args)
		{
			_Entry entry;
			lock (_entries)
			{
				_entries.TryGetValue(key, out entry);
			}
			if (entry == null)
			{
				Debug.LogError("_CallbackCache: no callback for key " + key);
				return null;
			}
			try
			{
				Dictionary<string, object> parsed = (args == null || args.Length == 0 ? new Dictionary<string, object>() : Json.Deserialize(args) as Dictionary<string, object>);
				return entry.helper(entry.callback, parsed) as string;
			}
			catch (Exception e)
			{
				Debug.LogError("_CallbackCache: callback " + key + " failed: " + e);
				return null;
			}
		}
	}
}
