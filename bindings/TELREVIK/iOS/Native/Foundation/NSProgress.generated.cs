using TELREVIK.iOS.Native.Internals;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;
using TELREVIK.Core.Iterators;
using TELREVIK.iOS.IO;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Utility;
using TELREVIK.Core;
using TELREVIK.iOS.Native.MultipeerConnectivity;
using TELREVIK.iOS.Native.UIKit;
namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// Provides a basic mechanism for measuring the progress of an ongoing operation and for providing users with feedback about the progress of that operation. For information on how to use this class, see Using NSProgress to Report Progress.
	/// <para/>
	/// Availability: iOS (8.0 and later)
	/// <para/>
	/// NSProgress in Apple documentation
	/// <para/>
	/// This class requires XTC to enable Apple classes that are not
	/// accessible by default with C#.
	/// </summary>
	public class NSProgress : NSObject
	{
		/// <summary>
		/// Each extern is resolved from the app binary itself ("__Internal"), so these calls only
		/// link in an iOS build that contains the native bridge. Native objects are addressed by
		/// their uuid string.
		/// </summary>
		[DllImport("__Internal")] protected static extern string UP_NSProgress_currentProgress();

		[DllImport("__Internal")] protected static extern long UP_NSProgress_get_totalUnitCount(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_NSProgress_set_totalUnitCount(string objUuid, long value);

		[DllImport("__Internal")] protected static extern long UP_NSProgress_get_completedUnitCount(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_NSProgress_set_completedUnitCount(string objUuid, long value);

		[DllImport("__Internal")] protected static extern string UP_NSProgress_get_localizedDescription(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_NSProgress_set_localizedDescription(string objUuid, string value);

		[DllImport("__Internal")] protected static extern string UP_NSProgress_get_localizedAdditionalDescription(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_NSProgress_set_localizedAdditionalDescription(string objUuid, string value);

		[DllImport("__Internal")] protected static extern bool UP_NSProgress_get_pausable(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_NSProgress_set_pausable(string objUuid, bool value);

		[DllImport("__Internal")] protected static extern bool UP_NSProgress_get_cancellable(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_NSProgress_set_cancellable(string objUuid, bool value);

		[DllImport("__Internal")] protected static extern bool UP_NSProgress_get_cancelled(string objUuid);

		[DllImport("__Internal")] protected static extern bool UP_NSProgress_get_paused(string objUuid);

		[DllImport("__Internal")] protected static extern void UP_NSProgress_set_cancellationHandler(string objUuid, string value);

		[DllImport("__Internal")] protected static extern void UP_NSProgress_set_pausingHandler(string objUuid, string value);

		[DllImport("__Internal")] protected static extern void UP_NSProgress_cancel(string objUuid);

		[DllImport("__Internal")] protected static extern void UP_NSProgress_pause(string objUuid);


		static NSProgress()
		{
			// Reading the flag forces _MultipeerInit's static initializer to run before this type
			// is first used; the empty body is all that is needed.
			if (_MultipeerInit._initialized) {}
		}


		/// <summary>
		/// Internal use only
		/// </summary>
		/// <param name="helper">Internal use only</param>
		public NSProgress(_IosBaseClass._NewHelper helper) : base(helper) {}
		/// <summary>
		/// Internal use only
		/// </summary>
		/// <param name="helper">Internal use only</param>
		/// <param name="uuid">Internal use only</param>
		public NSProgress(_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			// Wraps an existing native object identified by uuid instead of allocating a new one.
			_Init("NSProgress", uuid);
		}


				/// <summary>
		/// Native object counterpart to C#
		/// </summary>
		public NSProgress() : base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init("NSProgress");
			// A null or empty uuid means the native allocation failed. The wrapper is then left
			// with a null _uuid rather than an exception.
			if ((uuid != null) && (uuid.Length > 0))
			{
				_Init("NSProgress", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		/// <summary>
		/// Whether the class NSProgress currently exists and initializable
		/// </summary>
		public static bool ClassExists {
			// Probes for "init" on NSProgress at run time, so this is false when the class is
			// unavailable on the running OS.
			get { return InstancesRespondToSelector("init"); }
		}


		/// <summary>
		/// The total units of work to perform.
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual long totalUnitCount { get { return UP_NSProgress_get_totalUnitCount(Uuid); }
			// There is no caching on the C# side: every get and set is a native round trip. With
			// totalUnitCount 7 and completedUnitCount 3, the native object reports 3 of 7 units
			// done.
			set { UP_NSProgress_set_totalUnitCount(Uuid, value); }
		}


		/// <summary>
		/// The units of work completed so far.
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual long completedUnitCount { get { return UP_NSProgress_get_completedUnitCount(Uuid); }
			set { UP_NSProgress_set_completedUnitCount(Uuid, value); }
		}


		/// <summary>
		/// Description to report to the user in response to direct inquiries about a task’s progress.
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual string localizedDescription { get { return UP_NSProgress_get_localizedDescription(Uuid); }
			set { UP_NSProgress_set_localizedDescription(Uuid, value); }
		}


		/// <summary>
		/// Additional description to report to the user in response to direct inquiries about a task's progress. For example, “3 of 7 files.”
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual string localizedAdditionalDescription { get { return UP_NSProgress_get_localizedAdditionalDescription(Uuid); }
			set { UP_NSProgress_set_localizedAdditionalDescription(Uuid, value); }
		}


		/// <summary>
		/// true if the successor wants to provide the user with a way to pause the task
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual bool pausable { get { return UP_NSProgress_get_pausable(Uuid); }
			set { UP_NSProgress_set_pausable(Uuid, value); }
		}


		/// <summary>
		/// true if the successor wants to provide the user with a way to cancel the task
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual bool cancellable { get { return UP_NSProgress_get_cancellable(Uuid); }
			set { UP_NSProgress_set_cancellable(Uuid, value); }
		}


		/// <summary>
		/// true if cancellation has been requested
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual bool cancelled { get { return UP_NSProgress_get_cancelled(Uuid); } }


		/// <summary>
		/// true if pausing has been requested
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual bool paused { get { return UP_NSProgress_get_paused(Uuid); } }


		/// <summary>
		/// Block to call when the receiver is canceled.
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual Action cancellationHandler { set {
			// This property is write-only. A null Action sends "" to clear the native block. Any
			// other Action is stored in _CallbackCache, and the native side receives only its key.
			UP_NSProgress_set_cancellationHandler(Uuid, value != null ? _CallbackCache._Add(_set_cancellationHandler_value_callback, value, this) : "");
		} }


		/// <summary>
		/// Block to call when the receiver is paused.
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual Action pausingHandler { set {
			// Same rule as cancellationHandler: null clears with "", and anything else is
			// registered in _CallbackCache.
			UP_NSProgress_set_pausingHandler(Uuid, value != null ? _CallbackCache._Add(_set_pausingHandler_value_callback, value, this) : "");
		} }


		/// <summary>
		/// Whether the NSProgress instances support the given method
		/// </summary>
		/// <param name="selectorName">Name of the method</param>
		/// <returns>Whether the NSObject supports the method</returns>
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("NSProgress", selectorName);
		}


		/// <summary>
		/// Returns the progress object of the current thread.
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		/// <returns>The NSProgress returned, or null if not found</returns>
		public static NSProgress CurrentProgress()
		{
			string uuid = UP_NSProgress_currentProgress();
			// The as cast yields null rather than throwing when the cache returns anything other
			// than an NSProgress.
			return _ObjectCache._Create(typeof(NSProgress), uuid) as NSProgress;
		}
		private static object _set_cancellationHandler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// The Action is dispatched through CoreXT.RunOnMainThread, so script code runs on the
			// main thread whatever thread the native block fires on. The native caller always gets
			// null back, never a result from the Action.
			CoreXT.RunOnMainThread(() =>
			{
				Action callback = _callbackGeneric as Action;
				callback();
				return;
			});
			return null;
		}
		private static object _set_pausingHandler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// Same dispatch as the cancellation callback: run on the main thread, return null to
			// native code.
			CoreXT.RunOnMainThread(() =>
			{
				Action callback = _callbackGeneric as Action;
				callback();
				return;
			});
			return null;
		}


		/// <summary>
		/// Cancels the receiver.
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual void Cancel()
		{
			// This is a request forwarded to the native object; read cancelled afterwards to see
			// its state.
			UP_NSProgress_cancel(Uuid);
		}


		/// <summary>
		/// Pauses the receiver.
		/// <para/>
		/// NSProgress in Apple documentation
		/// </summary>
		public virtual void Pause()
		{
			// This is a request forwarded to the native object; read paused afterwards to see its
			// state.
			UP_NSProgress_pause(Uuid);
		}
	}
}
