/*
 * Read-only wrapper over a native route: every property calls one exported function with Uuid and
 * converts the answer. Numbers and strings return directly, the polyline returns as a uuid that
 * _ObjectCache maps to an MKPolyline wrapper, and advisoryNotices and steps return as serialized
 * arrays. Nothing is cached on the managed side, so each read crosses the bridge again.
 */
using System.Runtime.InteropServices;
using TELREVIK.SharedCode;
using TELREVIK.iOS.Native.Foundation;
using _Init = TELREVIK.iOS.Native.Internals._MapsInit;
using _Serializer = TELREVIK.iOS.Native.Internals._Serializer;
using _ObjectCache = TELREVIK.iOS.Native.Internals._ObjectCache;
using _CallbackCache = TELREVIK.iOS.Native.Internals._CallbackCache;
using _IosBaseClass = TELREVIK.iOS.Native.Internals._IosBaseClass;
using _IosBaseCollection = TELREVIK.iOS.Native.Internals._IosBaseCollection;
using _IosBaseDelegate = TELREVIK.iOS.Native.Internals._IosBaseDelegate;

#pragma warning disable 67, 108, 114

namespace TELREVIK.iOS.Native.MapKit
{
    public class MKRoute : NSObject
    {
        static MKRoute()
        {
            // Touching _MapsInit._initialized makes sure that class's static setup has run before
            // this class is used.
            if(Internals._MapsInit._initialized) {
            }
        }

        #region "Native Bridge"
        [DllImport ("__Internal")] protected static extern string UP_MKRoute_get_advisoryNotices(string objUuid);
        [DllImport ("__Internal")] protected static extern double UP_MKRoute_get_distance(string objUuid);
        [DllImport ("__Internal")] protected static extern double UP_MKRoute_get_expectedTravelTime(string objUuid);
        [DllImport ("__Internal")] protected static extern string UP_MKRoute_get_name(string objUuid);
        [DllImport ("__Internal")] protected static extern string UP_MKRoute_get_polyline(string objUuid);
        [DllImport ("__Internal")] protected static extern string UP_MKRoute_get_steps(string objUuid);
        [DllImport ("__Internal")] protected static extern int UP_MKRoute_get_transportType(string objUuid);
        #endregion

        public MKRoute(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public MKRoute(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("MKRoute", uuid);
        }

        public MKRoute()
            : base(_newHelper)
        {
            // A null or empty uuid from native allocation leaves _uuid null, so the wrapper is not
            // bound to any native object.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKRoute");
            if(uuid != null && uuid.Length > 0) {
                _Init("MKRoute", uuid);
            } else {
                _uuid = null;
            }
        }

        public static bool ClassExists
        {
            get
            {
                return InstancesRespondToSelector("init");
            }
        }

        public virtual object[] advisoryNotices
        {
            get
            {
                string _response = UP_MKRoute_get_advisoryNotices(Uuid);
                
                // The as cast yields null when the payload does not decode to an array, so callers
                // need a null check; element types are whatever _Serializer produces.
                return _Serializer._Deserialize(_response) as object[];
            }
        }

        public virtual double distance
        {
            get
            {
                return UP_MKRoute_get_distance(Uuid);
            }
        }

        public virtual double expectedTravelTime
        {
            get
            {
                return UP_MKRoute_get_expectedTravelTime(Uuid);
            }
        }

        public virtual string name
        {
            get
            {
                return UP_MKRoute_get_name(Uuid);
            }
        }

        public virtual MKPolyline polyline
        {
            get
            {
                string _response = UP_MKRoute_get_polyline(Uuid);
                
                return _ObjectCache._Create(typeof(MKPolyline), _response) as MKPolyline;
            }
        }

        public virtual object[] steps
        {
            get
            {
                string _response = UP_MKRoute_get_steps(Uuid);
                
                // Decoded the same way as advisoryNotices, so elements are not guaranteed to be
                // MKRouteStep wrappers.
                return _Serializer._Deserialize(_response) as object[];
            }
        }

        public virtual MKDirectionsTransportType transportType
        {
            get
            {
                int _response = UP_MKRoute_get_transportType(Uuid);
                
                // The native integer is cast to the enum unchecked, so an unknown value gives an
                // unnamed enum value rather than an error.
                return (MKDirectionsTransportType)_response;
            }
        }

        public static new bool InstancesRespondToSelector(string selectorName)
        {
            // Hides the NSObject version so the native query is made for this class name.
            return NSObject.UP_NSObject_instancesRespondToSelector("MKRoute", selectorName);
        }
    }
}
