/*
 * Managed proxy for a native event view controller, addressed by a Uuid string. Each property
 * accessor is a direct extern call, and objects cross the boundary as uuid strings resolved
 * through _ObjectCache, with "" standing for null. Instances come from a helper alone, from a
 * helper plus an existing uuid, or from the parameterless constructor, which allocates a native
 * instance. The DidComplete event lazily creates a private _EKEventViewDelegate, installs it as
 * Delegate and fans each native completion out to every subscriber.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.EventKit;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Runtime;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.EventKitUI
{
	// Base class for EKEventViewController
	public class EKEventViewController: UIViewController
	{
		#region Class Implementation
		
		/// <summary>
		/// Reading _PersonalInit._initialized forces that class's static constructor to run before
		/// this type is first used.
		/// </summary>
		static EKEventViewController()
		{
			var _init = _PersonalInit._initialized;
		}

		public EKEventViewController(_IosBaseClass._NewHelper helper) : base(helper) { }

		/// <summary>
		/// Wraps an existing native object whose uuid is already known.
		/// </summary>
		public EKEventViewController(_IosBaseClass._NewHelper helper, string uuid): base(helper)
		{
			_Init("EKEventViewController", uuid);
		}
	
		public EKEventViewController() : base(_newHelper)
		{
			// Allocates a native instance by class name; a null or empty uuid means the allocation
			// failed, and _uuid is then left null.
			var uuid = UP_NSObject_alloc_init("EKEventViewController");
			if (uuid != null && uuid.Length > 0)
				_Init("EKEventViewController", uuid);
			else
				_uuid = null;
		}

		/// <summary>
		/// True when native instances respond to "init", which is used as the test for whether the
		/// class is available.
		/// </summary>
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

		[DllImport ("__Internal")]
		protected static extern bool UP_EKEventViewController_get_allowsCalendarPreview(string objUuid);
		
		[DllImport ("__Internal")]
		protected static extern void UP_EKEventViewController_set_allowsCalendarPreview(string objUuid, bool value);
		
		public virtual bool allowsCalendarPreview
		{ 
			get { return UP_EKEventViewController_get_allowsCalendarPreview(Uuid); }
			set { UP_EKEventViewController_set_allowsCalendarPreview(Uuid, value); }
		}
	
		[DllImport ("__Internal")]
		protected static extern bool UP_EKEventViewController_get_allowsEditing(string objUuid);
		
		[DllImport ("__Internal")]
		protected static extern void UP_EKEventViewController_set_allowsEditing(string objUuid, bool value);
		
		public virtual bool allowsEditing
		{ 
			get { return UP_EKEventViewController_get_allowsEditing(Uuid); }
			set { UP_EKEventViewController_set_allowsEditing(Uuid, value); }
		}
	
		[DllImport ("__Internal")]
		protected static extern string UP_EKEventViewController_get_delegate(string objUuid);
		
		[DllImport ("__Internal")]
		protected static extern void UP_EKEventViewController_set_delegate(string objUuid, string value);
		
		/// <summary>
		/// The getter turns the returned uuid into a managed EKEventViewDelegate via _ObjectCache;
		/// the setter sends the delegate's Uuid, or "" for null.
		/// </summary>
		public virtual EKEventViewDelegate Delegate
		{ 
			get { 
				var retObj = UP_EKEventViewController_get_delegate(Uuid);
				return _ObjectCache._Create(typeof(EKEventViewDelegate), retObj) as EKEventViewDelegate;
			}
			set { 
				UP_EKEventViewController_set_delegate(Uuid, value != null ? value.Uuid : "");
			}
		}
	
		[DllImport ("__Internal")]
		protected static extern string UP_EKEventViewController_get_event(string objUuid);
		
		[DllImport ("__Internal")]
		protected static extern void UP_EKEventViewController_set_event(string objUuid, string value);
		
		/// <summary>
		/// Same uuid round trip as Delegate, typed as EKEvent.
		/// </summary>
		public virtual EKEvent Event
		{ 
			get { 
				var retObj = UP_EKEventViewController_get_event(Uuid);
				return _ObjectCache._Create(typeof(EKEvent), retObj) as EKEvent;
			}
			set { 
				UP_EKEventViewController_set_event(Uuid, value != null ? value.Uuid : "");
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{ return NSObject.UP_NSObject_instancesRespondToSelector("EKEventViewController", selectorName); }

		/// <summary>
		/// Created on the first DidComplete subscription and kept afterwards, so every subscriber
		/// shares one delegate.
		/// </summary>
		private EKEventViewController._EKEventViewDelegate _Delegate;
		public event EventHandler<DidCompleteEventArgs> DidComplete
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _EKEventViewDelegate();
				// Reads Delegate back from native code on each subscription and reinstalls
				// _Delegate if a different delegate was set, so a Delegate assigned directly is
				// replaced by the next subscription.
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidCompleteHandlers += value;
			}
			remove
			{
				// Removing a handler before any subscription is a no-op. Removing the last handler
				// leaves _Delegate installed, and its DidComplete then does nothing.
				if (_Delegate != null)
					_Delegate._DidCompleteHandlers -= value;
			}
		}
		/// <summary>
		/// Carries the completion action to DidComplete subscribers.
		/// </summary>
		public class DidCompleteEventArgs: EventArgs
		{
			public readonly EKEventViewAction action;
			public DidCompleteEventArgs(EKEventViewAction action) { this.action = action; }
		}
		/// <summary>
		/// Internal delegate that bridges the native completion call to the C# event.
		/// </summary>
		internal class _EKEventViewDelegate: EKEventViewDelegate
		{
			internal EventHandler<DidCompleteEventArgs> _DidCompleteHandlers;
			/// <summary>
			/// Raises the event with the controller as sender; if no handlers remain, the call is
			/// ignored.
			/// </summary>
			public override void DidComplete(EKEventViewController controller, EKEventViewAction action)
			{
				if (_DidCompleteHandlers != null)
					_DidCompleteHandlers(controller, new DidCompleteEventArgs(action));
			}
		}
	#endregion
	}
}
