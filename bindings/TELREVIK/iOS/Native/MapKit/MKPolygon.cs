/*
 * Wraps a native polygon overlay by uuid and adds static factories that build polygons natively
 * from a coordinate or a map point, with or without interior polygons. Each factory serializes its
 * inputs to strings, passes the count through unchanged, and turns the returned uuid into a
 * managed wrapper with _ObjectCache._Create. interiorPolygons reads the native list back through
 * the same serializer. Instances made by the constructors bind only when the native allocator
 * returns a non-empty uuid.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;

namespace TELREVIK.iOS.Native.MapKit
{
    /// <summary>
    /// MKPolygon
    /// </summary>
    public class MKPolygon : MKMultiPoint
    {
        #region API

        #region Properties
        
        /// <summary>
        /// Determines if exists class MKPolygon in the current device.
        /// </summary>
        public static bool ClassExists
        {
            // Availability is judged by whether native MKPolygon instances respond to init.
            get { return InstancesRespondToSelector("init"); }
        }
        
        /// <summary>
        /// interiorPolygons
        /// </summary>
        public virtual object[] interiorPolygons { get { return _Serializer._Deserialize((object)UP_MKPolygon_get_interiorPolygons(Uuid)) as object[]; } }
        
        #endregion
        #region Constructors

        /// <summary>
        /// The only reason to have this constructor is to allow subclasses invoke it.
        /// To have the correct subclass, when inheriting this from Objective-C, use MKPolygon.Create().
        /// </summary>
        public MKPolygon(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Adopts the native polygon with the given uuid. Nothing is allocated and the uuid is not
        /// checked.
        /// </summary>
        public MKPolygon(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MKPolygon", uuid); }
        
        /// <summary>
        /// Typical constructor
        /// </summary>
        public MKPolygon() : base(_IosBaseClass._newHelper)
        {
            // A null or empty uuid here leaves the wrapper unbound with _uuid null.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("MKPolygon");
			if(uuid != null && uuid.Length > 0) _Init("MKPolygon", uuid);
            else _uuid = null;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Exposes respondsToSelector:
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // The class name is fixed to MKPolygon whatever the caller's runtime type.
            var ret = NSObject.UP_NSObject_instancesRespondToSelector("MKPolygon", selectorName);
            return ret;
        }
        
        /// <summary>
        /// Exposes polygonWithCoordinates:count:
        /// </summary>
        public static MKPolygon Polygon(CLLocationCoordinate2D coords, uint count)
        {
            // coords is a single CLLocationCoordinate2D, serialized into one string. count is
            // forwarded exactly as given.
            var coords_S = _Serializer._Serialize((object)coords);
            string _spoofUuid = UP_MKPolygon_polygonWithCoordinates_count_(coords_S, count);
            // _ObjectCache._Create supplies the wrapper for the returned uuid. The as cast yields
            // null instead of throwing if that wrapper is not an MKPolygon.
            return _ObjectCache._Create(typeof(MKPolygon), _spoofUuid) as MKPolygon;
        }
        
        /// <summary>
        /// Exposes polygonWithCoordinates:count:interiorPolygons:
        /// </summary>
        public static MKPolygon Polygon(CLLocationCoordinate2D coords, uint count, object[] interiorPolygons)
        {
            var coords_S = _Serializer._Serialize((object)coords);
            // The interior polygon array is serialized into one string that travels beside the
            // coordinate string.
            var interiorPolygons_S = _Serializer._Serialize((object)interiorPolygons);
            string _spoofUuid = UP_MKPolygon_polygonWithCoordinates_count_interiorPolygons_(coords_S, count, interiorPolygons_S);
            return _ObjectCache._Create(typeof(MKPolygon), _spoofUuid) as MKPolygon;
        }
        
        /// <summary>
        /// Exposes polygonWithPoints:count:
        /// </summary>
        public static MKPolygon Polygon(MKMapPoint points, uint count)
        {
            // Follows the same path as the coordinate factory, but takes an MKMapPoint in place of
            // a geographic coordinate.
            var points_S = _Serializer._Serialize((object)points);
            string _spoofUuid = UP_MKPolygon_polygonWithPoints_count_(points_S, count);
            return _ObjectCache._Create(typeof(MKPolygon), _spoofUuid) as MKPolygon;
        }
        
        /// <summary>
        /// Exposes polygonWithPoints:count:interiorPolygons:
        /// </summary>
        public static MKPolygon Polygon(MKMapPoint points, uint count, object[] interiorPolygons)
        {
            var points_S = _Serializer._Serialize((object)points);
            var interiorPolygons_S = _Serializer._Serialize((object)interiorPolygons);
            // The native call gets the point string, the count and the interior polygon string,
            // and returns the new polygon's uuid.
            string _spoofUuid = UP_MKPolygon_polygonWithPoints_count_interiorPolygons_(points_S, count, interiorPolygons_S);
            return _ObjectCache._Create(typeof(MKPolygon), _spoofUuid) as MKPolygon;
        }
        #endregion
        
        #endregion
        #region Native
        static MKPolygon()
        {
           // Reading _MapsInit._initialized triggers that type's initialization before this class
           // is first used.
           if (_MapsInit._initialized) {}
        }
        #region Methods
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPolygon_polygonWithCoordinates_count_")]
        protected static extern string UP_MKPolygon_polygonWithCoordinates_count_(string coords, uint count);
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPolygon_polygonWithCoordinates_count_interiorPolygons_")]
        protected static extern string UP_MKPolygon_polygonWithCoordinates_count_interiorPolygons_(string coords, uint count, string interiorPolygons);
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPolygon_polygonWithPoints_count_")]
        protected static extern string UP_MKPolygon_polygonWithPoints_count_(string points, uint count);
        
        [DllImport ("__Internal", EntryPoint = "UP_MKPolygon_polygonWithPoints_count_interiorPolygons_")]
        protected static extern string UP_MKPolygon_polygonWithPoints_count_interiorPolygons_(string points, uint count, string interiorPolygons);
        #endregion
        #region Properties
        
        /// <summary>
        /// interiorPolygons deserializes this string and applies as object[], so any other result
        /// type reads as null.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPolygon_get_interiorPolygons")]
        protected static extern string UP_MKPolygon_get_interiorPolygons (string objUuid);
        #endregion
        #endregion
    }
}
