/*
 * Wraps a native polyline renderer by uuid. Constructors create it empty, from an MKPolyline, or
 * from any MKOverlay, sending the source's uuid, or an empty string for null, to the native
 * allocator. The polyline property maps the native polyline's uuid back to a managed MKPolyline
 * through _ObjectCache. Binding with _Init happens only when allocation returns a non-empty uuid.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;

namespace TELREVIK.iOS.Native.MapKit
{
    /// <summary>
    /// MKPolylineRenderer
    /// </summary>
    public class MKPolylineRenderer : MKOverlayPathRenderer
    {
        #region API

        #region Properties
        
        /// <summary>
        /// Determines if exists class MKPolylineRenderer in the current device.
        /// </summary>
        public static bool ClassExists
        {
            // Asks whether native MKPolylineRenderer instances respond to init.
            get { return InstancesRespondToSelector("init"); }
        }
        
        /// <summary>
        /// polyline
        /// </summary>
        public virtual MKPolyline polyline { get { return _ObjectCache._Create(typeof(MKPolyline), UP_MKPolylineRenderer_get_polyline(Uuid)) as MKPolyline; } }
        
        #endregion
        #region Constructors

        /// <summary>
        /// The only reason to have this constructor is to allow subclasses invoke it.
        /// To have the correct subclass, when inheriting this from Objective-C, use MKPolylineRenderer.Create().
        /// </summary>
        public MKPolylineRenderer(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Wraps an existing native renderer by uuid without creating a new one.
        /// </summary>
        public MKPolylineRenderer(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MKPolylineRenderer", uuid); }
        
        /// <summary>
        /// Typical constructor
        /// </summary>
        public MKPolylineRenderer() : base(_IosBaseClass._newHelper)
        {
            // If allocation yields a null or empty uuid, _uuid stays null and nothing is bound.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("MKPolylineRenderer");
			if(uuid != null && uuid.Length > 0) _Init("MKPolylineRenderer", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithPolyline:
        /// </summary>
        public MKPolylineRenderer(MKPolyline polyline) : base(_IosBaseClass._newHelper)
        {
            // Calls this class's initWithPolyline: entry point. A null polyline is sent as an
            // empty uuid, and the object cast keeps the test a reference comparison.
            var uuid = UP_MKPolylineRenderer_alloc_initWithPolyline_("MKPolylineRenderer", (object)polyline == null? "" : ((_IosBaseClass)polyline).Uuid);
			if(uuid != null && uuid.Length > 0) _Init("MKPolylineRenderer", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithOverlay:
        /// </summary>
        public MKPolylineRenderer(MKOverlay overlay) : base(_IosBaseClass._newHelper)
        {
            // The overlay path uses MKOverlayRenderer's allocator with this class name, so the
            // native side still creates a polyline renderer.
            var uuid = MKOverlayRenderer.UP_MKOverlayRenderer_alloc_initWithOverlay_("MKPolylineRenderer", (object)overlay == null? "" : ((_IosBaseClass)overlay).Uuid);
			if(uuid != null && uuid.Length > 0) _Init("MKPolylineRenderer", uuid);
            else _uuid = null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Exposes respondsToSelector:
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // The hard-coded name means a subclass calling this still tests MKPolylineRenderer.
            var ret = NSObject.UP_NSObject_instancesRespondToSelector("MKPolylineRenderer", selectorName);
            return ret;
        }
        #endregion
        
        #endregion
        #region Native
        static MKPolylineRenderer()
        {
           // Touching this field makes _MapsInit initialize before anything else in this class
           // runs.
           if (_MapsInit._initialized) {}
        }
        #region Methods
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPolylineRenderer_alloc_initWithPolyline_")]
        protected static extern string UP_MKPolylineRenderer_alloc_initWithPolyline_(string className, string polyline);
        #endregion
        #region Properties
        
        /// <summary>
        /// The polyline getter hands this uuid to _ObjectCache._Create. A wrapper of another type
        /// becomes null through the as cast.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPolylineRenderer_get_polyline")]
        protected static extern string UP_MKPolylineRenderer_get_polyline (string objUuid);
        #endregion
        #endregion
    }
}
