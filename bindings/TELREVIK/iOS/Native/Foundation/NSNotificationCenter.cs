using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// The notification bridge. Each observer gets a callback key; native code observes the
	/// notification under that key and delivers each posting through _CallbackCache's dispatch,
	/// and the handler then runs on the main thread.
	/// </summary>
	public class NSNotificationCenter : NSObject
	{
		[DllImport("__Internal")]
		protected static extern string UP_NSNotificationCenter_defaultCenter();
		[DllImport("__Internal")]
		protected static extern void UP_NSNotificationCenter_addObserver_name_object_(string objUuid, string observer, string name, string anObject);
		[DllImport("__Internal")]
		protected static extern void UP_NSNotificationCenter_removeObserver_(string objUuid, string observer);

		private class _Observer
		{
			public string name;
			public NSObject sender;
			public EventHandler<NSNotificationEventArgs> handler;
			public string key;
		}

		private static NSNotificationCenter _defaultCenter;
		private readonly List<_Observer> _observers = new List<_Observer>();

		public NSNotificationCenter(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSNotificationCenter(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSNotificationCenter", uuid); }

		/// <summary>
		/// One center for the program. Off the device it has no native object, and observers are
		/// only kept here.
		/// </summary>
		public static NSNotificationCenter DefaultCenter()
		{
			lock (typeof(NSNotificationCenter))
			{
				if (_defaultCenter == null)
				{
					_defaultCenter = (CoreXT.IsDevice ? _ObjectCache._Create(typeof(NSNotificationCenter), UP_NSNotificationCenter_defaultCenter()) as NSNotificationCenter : null);
					if (_defaultCenter == null)
					{
						_defaultCenter = new NSNotificationCenter(_newHelper);
					}
				}
				return _defaultCenter;
			}
		}

		/// <summary>
		/// A null name observes every notification; a null sender observes every sender.
		/// </summary>
		public void AddObserver(string name, NSObject sender, EventHandler<NSNotificationEventArgs> handler)
		{
			_Observer observer = new _Observer();
			observer.name = name;
			observer.sender = sender;
			observer.handler = handler;
			observer.key = _CallbackCache._Add(_notification_callback, handler, this);
			lock (_observers)
			{
				_observers.Add(observer);
			}
			if (CoreXT.IsDevice)
			{
				UP_NSNotificationCenter_addObserver_name_object_(Uuid, observer.key, (name != null ? name : ""), (sender != null ? sender.Uuid : ""));
			}
		}

		/// <summary>
		/// Removes the observer added with the same name, sender and handler; anything else is
		/// ignored.
		/// </summary>
		public void RemoveObserver(string name, NSObject sender, EventHandler<NSNotificationEventArgs> handler)
		{
			_Observer found = null;
			lock (_observers)
			{
				found = _observers.Find(o => o.name == name && o.sender == sender && o.handler == handler);
				if (found == null)
				{
					return;
				}
				_observers.Remove(found);
			}
			_CallbackCache._Remove(found.key);
			if (CoreXT.IsDevice)
			{
				UP_NSNotificationCenter_removeObserver_(Uuid, found.key);
			}
		}

		/// <summary>
		/// args: "name" and "object", the posting object's handle. The handler runs later on the
		/// main thread, with the posting object as sender.
		/// </summary>
		private static object _notification_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as EventHandler<NSNotificationEventArgs>;
				NSObject sender = _ObjectCache._Create(typeof(NSObject), args["object"] as string) as NSObject;
				_callback(sender, new NSNotificationEventArgs(args["name"] as string));
			});
			return null;
		}
	}

	public class NSNotificationEventArgs : EventArgs
	{
		public readonly string name;

		public NSNotificationEventArgs(string name)
		{
			this.name = name;
		}
	}
}
