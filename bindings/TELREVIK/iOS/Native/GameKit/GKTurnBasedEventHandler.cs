/*
 * Wraps a native turn-based event handler object that is addressed by a string uuid, with every
 * member passing that uuid to an exported native function. Uuids returned from native code are
 * turned back into managed wrappers through _ObjectCache._Create. SharedTurnBasedEventHandler
 * gives the shared instance.
 */
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;

namespace TELREVIK.iOS.Native.GameKit
{
    public class GKTurnBasedEventHandler : NSObject
    {
        [DllImport("__Internal")]
        protected static extern string UP_GKTurnBasedEventHandler_sharedTurnBasedEventHandler();
        [DllImport("__Internal")]
        protected static extern string UP_GKTurnBasedEventHandler_get_delegate(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_GKTurnBasedEventHandler_set_delegate(string objUuid, string value);
		static GKTurnBasedEventHandler()
		{
			// Reading this field forces _GameKitInit's static initialization to run before any
			// member of this class is used.
			var _x = _GameKitInit._initialized;
		}

		public GKTurnBasedEventHandler(_IosBaseClass._NewHelper helper) : base(helper)
		{}

		public GKTurnBasedEventHandler(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("GKTurnBasedEventHandler", uuid);
		}

		public GKTurnBasedEventHandler() : base(_IosBaseClass._newHelper)
		{
			var uuid = UP_NSObject_alloc_init("GKTurnBasedEventHandler");
			// A null or empty uuid means the native allocation produced nothing, so the wrapper
			// keeps no uuid.
			if (uuid != null && uuid.Length > 0)
			{ 
				_Init("GKTurnBasedEventHandler", uuid);	
			} else {
				_uuid = null;
			}
		}

		public static bool ClassExists
		{
			get
			{
				// Uses whether instances respond to init as the test for the native class being
				// present at runtime.
				return InstancesRespondToSelector("init");
			}
			               
		}
		                    
		public virtual GKTurnBasedEventHandlerDelegate Delegate
		{
			get{ string _ret = UP_GKTurnBasedEventHandler_get_delegate(Uuid);
				// The as cast yields null when the cache returns an object of some other type.
				return _ObjectCache._Create(typeof(GKTurnBasedEventHandlerDelegate), _ret) as GKTurnBasedEventHandlerDelegate; }
			// Clearing the delegate sends an empty string in place of a uuid.
			set{ UP_GKTurnBasedEventHandler_set_delegate(Uuid, value != null ? value.Uuid : ""); }
		}

		/// Class method

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("GKTurnBasedEventHandler", selectorName);
		}

		public static GKTurnBasedEventHandler SharedTurnBasedEventHandler()
		{
			string _obj_ret = UP_GKTurnBasedEventHandler_sharedTurnBasedEventHandler();
			return _ObjectCache._Create(typeof(GKTurnBasedEventHandler), _obj_ret) as GKTurnBasedEventHandler;
		}
	}
}
