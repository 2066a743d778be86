using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.Core
{
	/// <summary>
	/// Core setup shared by every framework's _XxxInit class: the main-thread queue and its pump,
	/// the device check, the trial check, and the entry through which native code calls back.
	/// </summary>
	public static class CoreXT
	{
		/// <summary>
		/// Native code calls back through this: a callback key and the serialized arguments, and it
		/// gets the helper's serialized result before the call returns.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate string NativeCallback(string key, string args);

		[DllImport("__Internal")]
		private static extern void UP_CoreXT_init(IntPtr callback);
		[DllImport("__Internal")]
		private static extern bool UP_CoreXT_checkTrial();

		private static readonly object _lock = new object();
		private static readonly Queue<Action> _queue = new Queue<Action>();
		private static bool _nativeReady;
		// Kept in a static field so the function pointer native code holds stays valid.
		private static NativeCallback _callback;
		private static _MainThreadPump _pump;

		/// <summary>
		/// True only in the iOS player, where the native half of the bindings is linked in.
		/// </summary>
		public static bool IsDevice
		{
			get { return Application.platform == RuntimePlatform.IPhonePlayer; }
		}

		/// <summary>
		/// Safe to call any number of times. Creates the pump if there is none (again after the
		/// scene that held it is gone), and on a device hands native code the callback entry once.
		/// </summary>
		public static void _Init()
		{
			if (_pump == null)
			{
				GameObject go = new GameObject("TELREVIK.CoreXT");
				_pump = go.AddComponent<_MainThreadPump>();
			}
			if (IsDevice && !_nativeReady)
			{
				_callback = _CallbackCache._Dispatch;
				UP_CoreXT_init(Marshal.GetFunctionPointerForDelegate(_callback));
				_nativeReady = true;
			}
		}

		/// <summary>
		/// Asks the native side whether the bindings may run. A refusal stops the framework's
		/// initialization, so none of its wrappers can be used.
		/// </summary>
		public static void _CheckTrial()
		{
			if (!UP_CoreXT_checkTrial())
			{
				throw new InvalidOperationException("The TELREVIK bindings trial has expired.");
			}
		}

		/// <summary>
		/// Queues the action and returns at once; the pump runs queued actions in order on the
		/// main thread, from any thread that queued them.
		/// </summary>
		public static void RunOnMainThread(Action action)
		{
			lock (_lock)
			{
				_queue.Enqueue(action);
			}
		}

		/// <summary>
		/// Runs what was queued before this call, one at a time in order. Actions queued meanwhile
		/// wait for the next frame; if one throws, those after it stay queued for the next frame.
		/// </summary>
		internal static void _RunQueued()
		{
			int count;
			lock (_lock)
			{
				count = _queue.Count;
			}
			for (int i = 0; i < count; i++)
			{
				Action action;
				lock (_lock)
				{
					action = _queue.Dequeue();
				}
				action();
			}
		}
	}

	/// <summary>
	/// The hidden object's component: each frame it drains CoreXT's queue.
	/// </summary>
	internal class _MainThreadPump : MonoBehaviour
	{
		void Update()
		{
			CoreXT._RunQueued();
		}
	}
}
