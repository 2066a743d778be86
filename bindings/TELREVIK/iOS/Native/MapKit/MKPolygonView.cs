/*
 * Wraps a native polygon overlay view by uuid. It can be created empty, from an MKPolygon, from
 * any MKOverlay, or from a frame rectangle. Each path passes the class name and a uuid or
 * serialized value to a native allocator, then binds the returned uuid with _Init only when it is
 * non-empty. The polygon property converts the native polygon's uuid back into a managed MKPolygon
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
    /// MKPolygonView
    /// </summary>
    public class MKPolygonView : MKOverlayPathView
    {
        #region API

        #region Properties
        
        /// <summary>
        /// Determines if exists class MKPolygonView in the current device.
        /// </summary>
        public static bool ClassExists
        {
            // Available when native MKPolygonView instances respond to init.
            get { return InstancesRespondToSelector("init"); }
        }
        
        /// <summary>
        /// polygon
        /// </summary>
        public virtual MKPolygon polygon { get { return _ObjectCache._Create(typeof(MKPolygon), UP_MKPolygonView_get_polygon(Uuid)) as MKPolygon; } }
        
        #endregion
        #region Constructors

        /// <summary>
        /// The only reason to have this constructor is to allow subclasses invoke it.
        /// To have the correct subclass, when inheriting this from Objective-C, use MKPolygonView.Create().
        /// </summary>
        public MKPolygonView(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Takes over an existing native view by uuid. No allocation is done and no check is made
        /// on the uuid.
        /// </summary>
        public MKPolygonView(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MKPolygonView", uuid); }
        
        /// <summary>
        /// Typical constructor
        /// </summary>
        public MKPolygonView() : base(_IosBaseClass._newHelper)
        {
            // A null or empty uuid means the native object was not created, and the wrapper stays
            // with _uuid null.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("MKPolygonView");
			if(uuid != null && uuid.Length > 0) _Init("MKPolygonView", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithPolygon:
        /// </summary>
        public MKPolygonView(MKPolygon polygon) : base(_IosBaseClass._newHelper)
        {
            // Calls this class's own initWithPolygon: entry point. A null polygon is sent as an
            // empty uuid string.
            var uuid = UP_MKPolygonView_alloc_initWithPolygon_("MKPolygonView", (object)polygon == null? "" : ((_IosBaseClass)polygon).Uuid);
			if(uuid != null && uuid.Length > 0) _Init("MKPolygonView", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithOverlay:
        /// </summary>
        public MKPolygonView(MKOverlay overlay) : base(_IosBaseClass._newHelper)
        {
            // MKOverlayView's allocator is given this class name, so the overlay path still
            // produces a polygon view.
            var uuid = MKOverlayView.UP_MKOverlayView_alloc_initWithOverlay_("MKPolygonView", (object)overlay == null? "" : ((_IosBaseClass)overlay).Uuid);
			if(uuid != null && uuid.Length > 0) _Init("MKPolygonView", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithFrame:
        /// </summary>
        public MKPolygonView(Rect frame) : base(_IosBaseClass._newHelper)
        {
            // The frame is serialized to a string before the UIView allocator creates an instance
            // of the class named here.
            var uuid = UIView.UP_UIView_alloc_initWithFrame_("MKPolygonView", _Serializer._Serialize(frame));
			if(uuid != null && uuid.Length > 0) _Init("MKPolygonView", uuid);
            else _uuid = null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Exposes respondsToSelector:
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // The query always concerns MKPolygonView, regardless of the caller's runtime type.
            var ret = NSObject.UP_NSObject_instancesRespondToSelector("MKPolygonView", selectorName);
            return ret;
        }
        #endregion
        
        #endregion
        #region Native
        static MKPolygonView()
        {
           // Forces _MapsInit's initialization before the first use of this class.
           if (_MapsInit._initialized) {}
        }
        #region Methods
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPolygonView_alloc_initWithPolygon_")]
        protected static extern string UP_MKPolygonView_alloc_initWithPolygon_(string className, string polygon);
        #endregion
        #region Properties
        
        /// <summary>
        /// The polygon getter wraps this uuid through _ObjectCache._Create, and the as cast returns
        /// null if the result is not an MKPolygon.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPolygonView_get_polygon")]
        protected static extern string UP_MKPolygonView_get_polygon (string objUuid);
        #endregion
        #endregion
    }
}
