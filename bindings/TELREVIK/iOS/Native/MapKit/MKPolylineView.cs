/*
 * Wraps a native polyline overlay view by uuid. It can be created empty, from an MKPolyline, from
 * any MKOverlay, or from a frame rectangle. Every path passes this class name and either a uuid or
 * a serialized value to a native allocator, and binds the returned uuid with _Init only when it is
 * non-empty. The polyline property converts the native polyline's uuid into a managed MKPolyline
 * through _ObjectCache.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;

namespace TELREVIK.iOS.Native.MapKit
{
    /// <summary>
    /// MKPolylineView
    /// </summary>
    public class MKPolylineView : MKOverlayPathView
    {
        #region API

        #region Properties
        
        /// <summary>
        /// Determines if exists class MKPolylineView in the current device.
        /// </summary>
        public static bool ClassExists
        {
            // Reports availability by whether native MKPolylineView instances answer init.
            get { return InstancesRespondToSelector("init"); }
        }
        
        /// <summary>
        /// polyline
        /// </summary>
        public virtual MKPolyline polyline { get { return _ObjectCache._Create(typeof(MKPolyline), UP_MKPolylineView_get_polyline(Uuid)) as MKPolyline; } }
        
        #endregion
        #region Constructors

        /// <summary>
        /// The only reason to have this constructor is to allow subclasses invoke it.
        /// To have the correct subclass, when inheriting this from Objective-C, use MKPolylineView.Create().
        /// </summary>
        public MKPolylineView(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Binds a native view that already exists, by uuid, with no allocation and no uuid check.
        /// </summary>
        public MKPolylineView(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MKPolylineView", uuid); }
        
        /// <summary>
        /// Typical constructor
        /// </summary>
        public MKPolylineView() : base(_IosBaseClass._newHelper)
        {
            // A null or empty uuid means no native view was made, and the wrapper keeps _uuid
            // null.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("MKPolylineView");
			if(uuid != null && uuid.Length > 0) _Init("MKPolylineView", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithPolyline:
        /// </summary>
        public MKPolylineView(MKPolyline polyline) : base(_IosBaseClass._newHelper)
        {
            // Uses this class's own initWithPolyline: entry point. A null polyline is passed as an
            // empty uuid string.
            var uuid = UP_MKPolylineView_alloc_initWithPolyline_("MKPolylineView", (object)polyline == null? "" : ((_IosBaseClass)polyline).Uuid);
			if(uuid != null && uuid.Length > 0) _Init("MKPolylineView", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithOverlay:
        /// </summary>
        public MKPolylineView(MKOverlay overlay) : base(_IosBaseClass._newHelper)
        {
            // MKOverlayView's allocator receives this class name, so the overlay path still builds
            // a polyline view.
            var uuid = MKOverlayView.UP_MKOverlayView_alloc_initWithOverlay_("MKPolylineView", (object)overlay == null? "" : ((_IosBaseClass)overlay).Uuid);
			if(uuid != null && uuid.Length > 0) _Init("MKPolylineView", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithFrame:
        /// </summary>
        public MKPolylineView(Rect frame) : base(_IosBaseClass._newHelper)
        {
            // The frame rectangle is serialized to a string, then the UIView allocator creates the
            // class named here.
            var uuid = UIView.UP_UIView_alloc_initWithFrame_("MKPolylineView", _Serializer._Serialize(frame));
			if(uuid != null && uuid.Length > 0) _Init("MKPolylineView", uuid);
            else _uuid = null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Exposes respondsToSelector:
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // Always queries MKPolylineView, not the caller's runtime type.
            var ret = NSObject.UP_NSObject_instancesRespondToSelector("MKPolylineView", selectorName);
            return ret;
        }
        #endregion
        
        #endregion
        #region Native
        static MKPolylineView()
        {
           // Forces _MapsInit to initialize before this class is first used.
           if (_MapsInit._initialized) {}
        }
        #region Methods
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPolylineView_alloc_initWithPolyline_")]
        protected static extern string UP_MKPolylineView_alloc_initWithPolyline_(string className, string polyline);
        #endregion
        #region Properties
        
        /// <summary>
        /// The polyline getter wraps this uuid via _ObjectCache._Create, and the as cast gives null
        /// if the result is not an MKPolyline.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPolylineView_get_polyline")]
        protected static extern string UP_MKPolylineView_get_polyline (string objUuid);
        #endregion
        #endregion
    }
}
