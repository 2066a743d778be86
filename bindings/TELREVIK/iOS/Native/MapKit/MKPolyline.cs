/*
 * Wraps a native polyline overlay by uuid and adds static factories that build one natively from a
 * coordinate or a map point with a count. Each factory serializes its point argument to a string,
 * forwards the count, and maps the returned uuid to a managed wrapper through
 * _ObjectCache._Create. The parameterless constructor allocates a native instance and binds it
 * only when the uuid is non-empty.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;

namespace TELREVIK.iOS.Native.MapKit
{
    /// <summary>
    /// MKPolyline
    /// </summary>
    public class MKPolyline : MKMultiPoint
    {
        #region API

        #region Properties
        
        /// <summary>
        /// Determines if exists class MKPolyline in the current device.
        /// </summary>
        public static bool ClassExists
        {
            // True only when native MKPolyline instances answer init.
            get { return InstancesRespondToSelector("init"); }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// The only reason to have this constructor is to allow subclasses invoke it.
        /// To have the correct subclass, when inheriting this from Objective-C, use MKPolyline.Create().
        /// </summary>
        public MKPolyline(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Adopts a native polyline that already exists, by uuid, with no allocation.
        /// </summary>
        public MKPolyline(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MKPolyline", uuid); }
        
        /// <summary>
        /// Typical constructor
        /// </summary>
        public MKPolyline() : base(_IosBaseClass._newHelper)
        {
            // An empty or null uuid leaves the wrapper unbound with _uuid null.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("MKPolyline");
			if(uuid != null && uuid.Length > 0) _Init("MKPolyline", uuid);
            else _uuid = null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Exposes respondsToSelector:
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // The class name is fixed to MKPolyline, so subclasses calling this test the base
            // class.
            var ret = NSObject.UP_NSObject_instancesRespondToSelector("MKPolyline", selectorName);
            return ret;
        }
        
        /// <summary>
        /// Exposes polylineWithCoordinates:count:
        /// </summary>
        public static MKPolyline Polyline(CLLocationCoordinate2D coords, uint count)
        {
            // coords is one CLLocationCoordinate2D serialized into a single string, and count goes
            // to the native call unchanged.
            var coords_S = _Serializer._Serialize((object)coords);
            string _spoofUuid = UP_MKPolyline_polylineWithCoordinates_count_(coords_S, count);
            // The wrapper comes from _ObjectCache._Create. The as cast returns null instead of
            // throwing when the type does not match.
            return _ObjectCache._Create(typeof(MKPolyline), _spoofUuid) as MKPolyline;
        }
        
        /// <summary>
        /// Exposes polylineWithPoints:count:
        /// </summary>
        public static MKPolyline Polyline(MKMapPoint points, uint count)
        {
            // Matches the coordinate factory but sends a serialized MKMapPoint.
            var points_S = _Serializer._Serialize((object)points);
            string _spoofUuid = UP_MKPolyline_polylineWithPoints_count_(points_S, count);
            return _ObjectCache._Create(typeof(MKPolyline), _spoofUuid) as MKPolyline;
        }
        #endregion
        
        #endregion
        #region Native
        static MKPolyline()
        {
           // Reading _MapsInit._initialized runs that type's initialization before this class is
           // first used.
           if (_MapsInit._initialized) {}
        }
        #region Methods
        
        /// <summary>
        /// Both factory entry points return the uuid of the new native polyline.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPolyline_polylineWithCoordinates_count_")]
        protected static extern string UP_MKPolyline_polylineWithCoordinates_count_(string coords, uint count);
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPolyline_polylineWithPoints_count_")]
        protected static extern string UP_MKPolyline_polylineWithPoints_count_(string points, uint count);
        #endregion
        #region Properties
        
        #endregion
        #endregion
    }
}
