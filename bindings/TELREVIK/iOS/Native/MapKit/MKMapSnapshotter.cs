/*
 * Wraps a native map snapshotter through P/Invoke calls, with each managed instance tied to its
 * native object by a uuid string. The constructors ask the native side to allocate an object and
 * register the returned uuid through _Init. If no uuid comes back, the instance is left with a
 * null _uuid. Start stores the managed completion handler in _CallbackCache and sends its key to
 * the native side. The native side later calls the static callback with a dictionary of uuids,
 * which are turned back into managed wrappers before the user's handler runs.
 */
namespace TELREVIK.iOS.Native.MapKit
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using global::TELREVIK.iOS.Native.Foundation;
    using global::TELREVIK.iOS.Native.Internals;
    using global::TELREVIK.Core;
    
    public class MKMapSnapshotter : NSObject
    {
        [DllImport("__Internal", EntryPoint="UP_MKMapSnapshotter_get_loading")]
        protected static extern bool UP_MKMapSnapshotter_get_loading(string objUuid);
        
        [DllImport("__Internal", EntryPoint="UP_MKMapSnapshotter_cancel")]
        protected static extern void UP_MKMapSnapshotter_cancel(string objUuid);
        
        [DllImport("__Internal", EntryPoint="UP_MKMapSnapshotter_alloc_initWithOptions_")]
        protected static extern string UP_MKMapSnapshotter_alloc_initWithOptions_(string className, string options);
        
        [DllImport("__Internal", EntryPoint="UP_MKMapSnapshotter_startWithCompletionHandler_")]
        protected static extern void UP_MKMapSnapshotter_startWithCompletionHandler_(string objUuid, string completionHandler);

        static MKMapSnapshotter()
        {
            // Reading _MapsInit._initialized makes sure that type is initialized before this class
            // is first used; the read is the only thing this constructor does.
            if (_MapsInit._initialized) { }
		}
		
		public MKMapSnapshotter(_IosBaseClass._NewHelper helper)
            : base(helper)
        { }
        
		public MKMapSnapshotter(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            this._Init("MKMapSnapshotter", uuid);
        }

		public MKMapSnapshotter()
            : base(_IosBaseClass._newHelper)
        {
            string newUuid = _IosBaseClass.UP_NSObject_alloc_init("MKMapSnapshotter");
            // A null or empty uuid counts as a failed native allocation, and _Init is then
            // skipped.
            if ((newUuid != null) && (newUuid.Length > 0)) {
                this._Init("MKMapSnapshotter", newUuid);
            }else{
            	_uuid = null; // failed creation
            }
        }

        public static bool ClassExists
        {
            get {
                // Reports whether instances of the native class respond to "init".
                return InstancesRespondToSelector("init");
            }
        }
        
        // virtual
        public virtual bool loading {
            get {
                return UP_MKMapSnapshotter_get_loading(this.Uuid);
            }
        }

        public MKMapSnapshotter(MKMapSnapshotOptions options)
            : base(_IosBaseClass._newHelper)
        {
            // Null options are passed as an empty string rather than a uuid.
            string newUuid = UP_MKMapSnapshotter_alloc_initWithOptions_("MKMapSnapshotter", (options != null) ? options.Uuid : "");
            if ((newUuid != null) && (newUuid.Length > 0)) {
                this._Init("MKMapSnapshotter", newUuid);
            }else{
            	_uuid = null; // failed creation
            }
        }

        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("MKMapSnapshotter", selectorName);
        }

        public virtual void Cancel()
        {
            UP_MKMapSnapshotter_cancel(this.Uuid);
        }
        
        public virtual void Start(Action<MKMapSnapshot,NSError> completionHandler)
        {
            // A null handler sends an empty string, so nothing is cached. Otherwise the key
            // returned by _CallbackCache._Add is sent, and the cache entry is bound to this
            // instance.
            UP_MKMapSnapshotter_startWithCompletionHandler_(this.Uuid, (completionHandler != null) ? (_CallbackCache._Add(_startWithCompletionHandler__completionHandler_callback, completionHandler, this)) : "");
			return;
        }
		
		/// <summary>
		/// args carries the result as uuid strings under "snapshot" and "error". The return value
		/// is always null.
		/// </summary>
		private static object   _startWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string,object> args)
		{
			// The user's handler is queued to the main thread, so it may run after this method has
			// already returned.
			CoreXT.RunOnMainThread(() => {
				Action<MKMapSnapshot,NSError> realCallback = (_callbackGeneric as Action<MKMapSnapshot,NSError>);
				MKMapSnapshot new_snapshot = _ObjectCache._Create(typeof(MKMapSnapshot), (args["snapshot"] as string)) as MKMapSnapshot;
				NSError new_error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
				realCallback(new_snapshot, new_error);
			});
			
			return null;
		}
    }
}
