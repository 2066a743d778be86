/*
 * Read-only wrapper over one native route step: each property sends Uuid to its own exported
 * function. Distance, instructions and notice return directly, the polyline returns as a uuid
 * turned into an MKPolyline wrapper by _ObjectCache, and transportType returns as an integer. No
 * values are kept on the managed side.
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
    public class MKRouteStep : NSObject
    {
        static MKRouteStep()
        {
            // Accessing _MapsInit._initialized forces its static initialization before this class
            // is used.
            if(Internals._MapsInit._initialized) {
            }
        }

        #region "Native Bridge"
        [DllImport ("__Internal")] protected static extern double UP_MKRouteStep_get_distance(string objUuid);
        [DllImport ("__Internal")] protected static extern string UP_MKRouteStep_get_instructions(string objUuid);
        [DllImport ("__Internal")] protected static extern string UP_MKRouteStep_get_notice(string objUuid);
        [DllImport ("__Internal")] protected static extern string UP_MKRouteStep_get_polyline(string objUuid);
        [DllImport ("__Internal")] protected static extern int UP_MKRouteStep_get_transportType(string objUuid);
        #endregion

        public MKRouteStep(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public MKRouteStep(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("MKRouteStep", uuid);
        }

        public MKRouteStep()
            : base(_newHelper)
        {
            // A null or empty uuid leaves _uuid null, so the wrapper has no native object behind
            // it.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKRouteStep");
            if(uuid != null && uuid.Length > 0) {
                _Init("MKRouteStep", uuid);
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

        public virtual double distance
        {
            get
            {
                return UP_MKRouteStep_get_distance(Uuid);
            }
        }

        public virtual string instructions
        {
            get
            {
                return UP_MKRouteStep_get_instructions(Uuid);
            }
        }

        public virtual string notice
        {
            get
            {
                return UP_MKRouteStep_get_notice(Uuid);
            }
        }

        public virtual MKPolyline polyline
        {
            get
            {
                string _response = UP_MKRouteStep_get_polyline(Uuid);
                
                // _ObjectCache maps the returned uuid to an MKPolyline wrapper for the step's
                // geometry.
                return _ObjectCache._Create(typeof(MKPolyline), _response) as MKPolyline;
            }
        }

        public virtual MKDirectionsTransportType transportType
        {
            get
            {
                int _response = UP_MKRouteStep_get_transportType(Uuid);
                
                // Cast without range checking, so values outside the enum pass through unchanged.
                return (MKDirectionsTransportType)_response;
            }
        }

        public static new bool InstancesRespondToSelector(string selectorName)
        {
            // Hides NSObject's version so the selector check targets this class.
            return NSObject.UP_NSObject_instancesRespondToSelector("MKRouteStep", selectorName);
        }
    }
}
