/*
 * Wraps a native polygon renderer by uuid. Constructors create the renderer empty, from an
 * MKPolygon, or from any MKOverlay, passing the source object's uuid, or an empty string for null,
 * to the native allocator. The read-only polygon property turns the native polygon's uuid back
 * into a managed MKPolygon through _ObjectCache. A wrapper is bound with _Init only when
 * allocation returns a non-empty uuid.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;

namespace TELREVIK.iOS.Native.MapKit
{
    /// <summary>
    /// MKPolygonRenderer
    /// </summary>
    public class MKPolygonRenderer : MKOverlayPathRenderer
    {
        #region API

        #region Properties
        
        /// <summary>
        /// Determines if exists class MKPolygonRenderer in the current device.
        /// </summary>
        public static bool ClassExists
        {
            // Checks whether native instances of MKPolygonRenderer answer init.
            get { return InstancesRespondToSelector("init"); }
        }
        
        /// <summary>
        /// polygon
        /// </summary>
        public virtual MKPolygon polygon { get { return _ObjectCache._Create(typeof(MKPolygon), UP_MKPolygonRenderer_get_polygon(Uuid)) as MKPolygon; } }
        
        #endregion
        #region Constructors

        /// <summary>
        /// The only reason to have this constructor is to allow subclasses invoke it.
        /// To have the correct subclass, when inheriting this from Objective-C, use MKPolygonRenderer.Create().
        /// </summary>
        public MKPolygonRenderer(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Binds to a native renderer that already exists, identified by uuid, without allocating.
        /// </summary>
        public MKPolygonRenderer(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MKPolygonRenderer", uuid); }
        
        /// <summary>
        /// Typical constructor
        /// </summary>
        public MKPolygonRenderer() : base(_IosBaseClass._newHelper)
        {
            // An empty or null result leaves _uuid null instead of binding.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("MKPolygonRenderer");
			if(uuid != null && uuid.Length > 0) _Init("MKPolygonRenderer", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithPolygon:
        /// </summary>
        public MKPolygonRenderer(MKPolygon polygon) : base(_IosBaseClass._newHelper)
        {
            // Uses this class's own initWithPolygon: entry point. A null polygon goes over as an
            // empty uuid, and the object cast keeps the null check a reference comparison.
            var uuid = UP_MKPolygonRenderer_alloc_initWithPolygon_("MKPolygonRenderer", (object)polygon == null? "" : ((_IosBaseClass)polygon).Uuid);
			if(uuid != null && uuid.Length > 0) _Init("MKPolygonRenderer", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithOverlay:
        /// </summary>
        public MKPolygonRenderer(MKOverlay overlay) : base(_IosBaseClass._newHelper)
        {
            // The overlay path goes through MKOverlayRenderer's allocator with this class name, so
            // the native side still builds a polygon renderer.
            var uuid = MKOverlayRenderer.UP_MKOverlayRenderer_alloc_initWithOverlay_("MKPolygonRenderer", (object)overlay == null? "" : ((_IosBaseClass)overlay).Uuid);
			if(uuid != null && uuid.Length > 0) _Init("MKPolygonRenderer", uuid);
            else _uuid = null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Exposes respondsToSelector:
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // The class name is hard-coded, so subclasses calling this test MKPolygonRenderer
            // itself.
            var ret = NSObject.UP_NSObject_instancesRespondToSelector("MKPolygonRenderer", selectorName);
            return ret;
        }
        #endregion
        
        #endregion
        #region Native
        static MKPolygonRenderer()
        {
           // Touching this field initializes _MapsInit before this class runs any other code.
           if (_MapsInit._initialized) {}
        }
        #region Methods
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPolygonRenderer_alloc_initWithPolygon_")]
        protected static extern string UP_MKPolygonRenderer_alloc_initWithPolygon_(string className, string polygon);
        #endregion
        #region Properties
        
        /// <summary>
        /// The polygon getter hands this uuid to _ObjectCache._Create for the managed MKPolygon.
        /// The as cast turns a mismatched type into null.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPolygonRenderer_get_polygon")]
        protected static extern string UP_MKPolygonRenderer_get_polygon (string objUuid);
        #endregion
        #endregion
    }
}
