/*
 * Abstract delegate base that routes native event-edit callbacks to C# overrides. When
 * _InitImplementedMethods runs, it builds a wrapper around DidComplete and, only when a subclass
 * overrides DefaultCalendarForNewEvents, a second wrapper. Each wrapper is registered through
 * _CallbackCache, and the resulting string is sent to native code, keyed by Uuid. The optional
 * selector names are then reported to native code. Native calls return through the static
 * callbacks, which rebuild the controller from its uuid string via _ObjectCache. The completion
 * callback is posted to the main thread and returns null; the calendar callback runs inline and
 * returns a serialized calendar.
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
	// Base class for EKEventEditViewDelegate
	public abstract class EKEventEditViewDelegate: _IosBaseDelegate
	{
		#region Class Implementation

		/// <summary>
		/// Reading _PersonalInit._initialized forces that class's static constructor to run before
		/// this type is first used; the local variable is not otherwise used.
		/// </summary>
		static EKEventEditViewDelegate()
		{
			var _init = _PersonalInit._initialized;
		}

		/// <summary>
		/// Passes the shared helper and the native class name "UP_EKEventEditViewDelegate" to the
		/// base class; subclasses backed by another native class use the protected overload below.
		/// </summary>
		public EKEventEditViewDelegate(): base(_newHelper, "UP_EKEventEditViewDelegate") { }
		protected EKEventEditViewDelegate(_NewHelper helper, string className) : base(helper, className) { }
		
		/// <summary>
		/// Native setter that takes this object's Uuid and a callback key string; the wrapper
		/// property passes an empty string when the handler is null.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_EKEventEditViewDelegate_set__eventEditViewController_didCompleteWithAction__handler(string objUuid, string value);

		/// <summary>
		/// Holds the wrapper built in _InitImplementedMethods; the write-only property below never
		/// stores its value, so this field is the only place this object keeps it.
		/// </summary>
		private Action<EKEventEditViewController, EKEventEditViewAction> _eventEditViewController_didCompleteWithAction__handler_ref;
		/// <summary>
		/// Write-only: a non-null value is registered in _CallbackCache together with the static
		/// callback and this instance, and the returned string goes to native code; a null value
		/// sends "".
		/// </summary>
		private Action<EKEventEditViewController, EKEventEditViewAction> _eventEditViewController_didCompleteWithAction__handler
		{
			set
			{ UP_EKEventEditViewDelegate_set__eventEditViewController_didCompleteWithAction__handler(Uuid, value != null ? _CallbackCache._Add(_set__eventEditViewController_didCompleteWithAction__handler_value_callback, value, this) : ""); }
		}
		
		[DllImport ("__Internal")]
		protected static extern void UP_EKEventEditViewDelegate_set__eventEditViewControllerDefaultCalendarForNewEvents__handler(string objUuid, string value);

		/// <summary>
		/// Holds the calendar wrapper, which is set only when a subclass overrides
		/// DefaultCalendarForNewEvents.
		/// </summary>
		private Func<EKEventEditViewController, EKCalendar> _eventEditViewControllerDefaultCalendarForNewEvents__handler_ref;
		/// <summary>
		/// Same registration pattern as the completion handler, but paired with the callback that
		/// returns a value.
		/// </summary>
		private Func<EKEventEditViewController, EKCalendar> _eventEditViewControllerDefaultCalendarForNewEvents__handler
		{
			set
			{ UP_EKEventEditViewDelegate_set__eventEditViewControllerDefaultCalendarForNewEvents__handler(Uuid, value != null ? _CallbackCache._Add(_set__eventEditViewControllerDefaultCalendarForNewEvents__handler_value_callback, value, this) : ""); }
		}
		
		/// <summary>
		/// Static entry point for native completion calls; args must carry "controller" (a uuid
		/// string) and "action". The work is posted to the main thread, so this method returns null
		/// at once and the handler may run later.
		/// </summary>
		private static object _set__eventEditViewController_didCompleteWithAction__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) 
		{
			CoreXT.RunOnMainThread(() =>
			{
				Action<EKEventEditViewController, EKEventEditViewAction> callback = _callbackGeneric as Action<EKEventEditViewController, EKEventEditViewAction>;
				// Resolves the controller uuid into a managed EKEventEditViewController through
				// _ObjectCache.
				var controller = _ObjectCache._Create(typeof(EKEventEditViewController), args["controller"] as string) as EKEventEditViewController;
				// Enum.ToObject turns the boxed integer into the flags type; for example, 2 gives
				// Deleted, and 3 would give Saved | Deleted.
				EKEventEditViewAction action = (EKEventEditViewAction) Enum.ToObject(typeof(EKEventEditViewAction), args["action"]);
				callback(controller, action);
			});
			return null;
		}

		/// <summary>
		/// Runs on the calling thread rather than the main thread because its result is returned:
		/// the handler's calendar is passed through _Serializer and the serialized value goes back
		/// to native code.
		/// </summary>
		private static object _set__eventEditViewControllerDefaultCalendarForNewEvents__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) 
		{
			Func<EKEventEditViewController, EKCalendar> callback = _callbackGeneric as Func<EKEventEditViewController, EKCalendar>;
			var controller = _ObjectCache._Create(typeof(EKEventEditViewController), args["controller"] as string) as EKEventEditViewController;
			var __ret = callback(controller);
			var __val = _Serializer._Serialize(__ret);
			return __val;
		}

		#endregion

		#region Protocol Implementation
		/// <summary>
		/// Calls base first, then always installs the DidComplete wrapper and adds the calendar
		/// wrapper only when an override exists. If no optional method is found, nothing is
		/// reported to native code.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();
			// The closures call through self, so the subclass overrides of DidComplete and
			// DefaultCalendarForNewEvents are the ones invoked.
			var self = this;
			var baseType = typeof(EKEventEditViewDelegate);
			List<string> optionalMethods = new List<string>();
			_eventEditViewController_didCompleteWithAction__handler_ref = delegate (EKEventEditViewController controller, EKEventEditViewAction action)
			{
				self.DidComplete(controller, action);
			};
			_eventEditViewController_didCompleteWithAction__handler = _eventEditViewController_didCompleteWithAction__handler_ref;
			// A delegate bound to a virtual method targets the most-derived override, so
			// DeclaringType names the class that overrides it; without an override it is
			// EKEventEditViewDelegate itself.
			var __defaultCalendarForNewEventsOwner = new Func<EKEventEditViewController, EKCalendar>(this.DefaultCalendarForNewEvents).Method.DeclaringType;
			// For example, a subclass that only implements DidComplete fails this test, so no
			// calendar handler is registered and no optional selector is listed.
			if (__defaultCalendarForNewEventsOwner != baseType)
			{
				_eventEditViewControllerDefaultCalendarForNewEvents__handler_ref = delegate (EKEventEditViewController controller)
				{
					return self.DefaultCalendarForNewEvents(controller);
				};
				_eventEditViewControllerDefaultCalendarForNewEvents__handler = _eventEditViewControllerDefaultCalendarForNewEvents__handler_ref;
				// The selector name, including its trailing colon, is what native code receives in
				// the serialized list.
				optionalMethods.Add("eventEditViewControllerDefaultCalendarForNewEvents:");
			}
			// Sends the serialized list of optional selector names only when at least one was
			// added.
			if (optionalMethods.Count > 0)
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(optionalMethods));
		}

		/// <summary>
		/// Every concrete subclass must implement this method; it is reached on the main thread
		/// through the completion callback.
		/// </summary>
		public abstract void DidComplete(EKEventEditViewController controller, EKEventEditViewAction action);
		/// <summary>
		/// The base version returns null; overriding it is what causes the optional native method
		/// to be registered.
		/// </summary>
		public virtual EKCalendar DefaultCalendarForNewEvents(EKEventEditViewController controller)
		{ return null; }

		#endregion
	}
}
