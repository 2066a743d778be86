/*
 * Abstract delegate base for the native event view, with one required method. When
 * _InitImplementedMethods runs, it wraps DidComplete, registers the wrapper through _CallbackCache
 * and passes the resulting string to native code, keyed by Uuid. Native completions arrive at the
 * static callback, which rebuilds the controller from its uuid via _ObjectCache, converts the
 * integer action to EKEventViewAction and invokes the wrapper on the main thread.
 * EKEventViewController's private subclass uses this path to raise its DidComplete event.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.EventKit;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKitUI
{
	// Base class for EKEventViewDelegate
	public abstract class EKEventViewDelegate: _IosBaseDelegate
	{
		#region Class Implementation

		/// <summary>
		/// Reading _PersonalInit._initialized forces native setup to run before this type is first
		/// used.
		/// </summary>
		static EKEventViewDelegate()
		{
			var _init = _PersonalInit._initialized;
		}

		/// <summary>
		/// Passes the native class name "UP_EKEventViewDelegate" to the base class; subclasses
		/// backed by another native class use the protected overload.
		/// </summary>
		public EKEventViewDelegate(): base(_newHelper, "UP_EKEventViewDelegate") { }
		protected EKEventViewDelegate(_NewHelper helper, string className) : base(helper, className) { }
		
		[DllImport ("__Internal")]
		protected static extern void UP_EKEventViewDelegate_set__eventViewController_didCompleteWithAction__handler(string objUuid, string value);

		/// <summary>
		/// Holds the wrapper, because the write-only property below never stores its value.
		/// </summary>
		private Action<EKEventViewController, EKEventViewAction> _eventViewController_didCompleteWithAction__handler_ref;
		/// <summary>
		/// A non-null value is registered in _CallbackCache with the static callback and this
		/// instance, and the returned string goes to native code; a null value sends "".
		/// </summary>
		private Action<EKEventViewController, EKEventViewAction> _eventViewController_didCompleteWithAction__handler
		{
			set
			{ UP_EKEventViewDelegate_set__eventViewController_didCompleteWithAction__handler(Uuid, value != null ? _CallbackCache._Add(_set__eventViewController_didCompleteWithAction__handler_value_callback, value, this) : ""); }
		}
		
		/// <summary>
		/// Requires "controller" and "action" in args. The work is posted to the main thread, so
		/// this returns null before the handler runs, and nothing is returned to native code.
		/// </summary>
		private static object _set__eventViewController_didCompleteWithAction__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) 
		{
			CoreXT.RunOnMainThread(() =>
			{
				Action<EKEventViewController, EKEventViewAction> callback = _callbackGeneric as Action<EKEventViewController, EKEventViewAction>;
				var controller = _ObjectCache._Create(typeof(EKEventViewController), args["controller"] as string) as EKEventViewController;
				// For example, a native value of 1 becomes Responded and 2 becomes Deleted.
				EKEventViewAction action = (EKEventViewAction) Enum.ToObject(typeof(EKEventViewAction), args["action"]);
				callback(controller, action);
			});
			return null;
		}

		#endregion

		#region Protocol Implementation
		/// <summary>
		/// Calls base first, then always installs the wrapper, because DidComplete is abstract and
		/// every concrete subclass provides it.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();
			var self = this;
			_eventViewController_didCompleteWithAction__handler_ref = delegate (EKEventViewController controller, EKEventViewAction action)
			{
				self.DidComplete(controller, action);
			};
			_eventViewController_didCompleteWithAction__handler = _eventViewController_didCompleteWithAction__handler_ref;
		}

		/// <summary>
		/// Reached on the main thread through the completion callback.
		/// </summary>
		public abstract void DidComplete(EKEventViewController controller, EKEventViewAction action);

		#endregion
	}
}
