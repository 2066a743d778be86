/*
 * Wraps a native reverse geocoder that lives on the iOS side and is reached only through the uuid
 * string identifying it. Each constructor asks native code for an instance and keeps the returned
 * uuid, and each property or method passes Uuid to one exported native function. Values crossing
 * the bridge as strings come back through _Serializer for plain data or _ObjectCache for wrapped
 * objects. Start and Cancel only forward to native code, and the state they drive is read back
 * through querying and placemark.
 */
using System;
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
    public class MKReverseGeocoder : NSObject
    {
        /// <summary>
        /// Reading _MapsInit._initialized makes the runtime run that class's static initialization
        /// before any member here is used; the if body is empty because only the field access has
        /// an effect.
        /// </summary>
        static MKReverseGeocoder()
        {
            if(Internals._MapsInit._initialized) {
            }
        }

        #region "Native Bridge"
        /// <summary>
        /// Each import resolves to a function linked into the app binary itself; objects travel as
        /// uuid strings and structured values as serialized strings.
        /// </summary>
        [DllImport ("__Internal")] protected static extern string UP_MKReverseGeocoder_get_coordinate(string objUuid);
        [DllImport ("__Internal")] protected static extern string UP_MKReverseGeocoder_get_delegate(string objUuid);
        [DllImport ("__Internal")] protected static extern void UP_MKReverseGeocoder_set_delegate(string objUuid, string value);
        [DllImport ("__Internal")] protected static extern string UP_MKReverseGeocoder_get_placemark(string objUuid);
        [DllImport ("__Internal")] protected static extern bool UP_MKReverseGeocoder_get_querying(string objUuid);
        [DllImport ("__Internal")] protected static extern void UP_MKReverseGeocoder_cancel(string objUuid);
        [DllImport ("__Internal")] protected static extern string UP_MKReverseGeocoder_alloc_initWithCoordinate_(string className, string coordinate);
        [DllImport ("__Internal")] protected static extern void UP_MKReverseGeocoder_start(string objUuid);
        #endregion

        /// <summary>
        /// Only calls the base constructor, so no native object is allocated and no uuid is bound
        /// here.
        /// </summary>
        public MKReverseGeocoder(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        /// <summary>
        /// Binds this wrapper to a native object that already exists under the given uuid, without
        /// allocating a new one.
        /// </summary>
        public MKReverseGeocoder(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("MKReverseGeocoder", uuid);
        }

        public MKReverseGeocoder()
            : base(_newHelper)
        {
            // A null or empty uuid means no native object came back, so _uuid is left null and the
            // wrapper stays unbound.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKReverseGeocoder");
            if(uuid != null && uuid.Length > 0) {
                _Init("MKReverseGeocoder", uuid);
            } else {
                _uuid = null;
            }
        }

        public static bool ClassExists
        {
            get
            {
                // Asks the native runtime whether instances of this class respond to init, which
                // works as an availability test for the class.
                return InstancesRespondToSelector("init");
            }
        }

        public virtual CoreLocation.CLLocationCoordinate2D coordinate
        {
            get
            {
                // The coordinate arrives as a serialized string and is decoded by _Serializer
                // before the cast to the struct type.
                string _response = UP_MKReverseGeocoder_get_coordinate(Uuid);
                
                return (CoreLocation.CLLocationCoordinate2D)_Serializer._Deserialize(_response);
            }
        }

        public virtual MKReverseGeocoderDelegate Delegate
        {
            get
            {
                string _response = UP_MKReverseGeocoder_get_delegate(Uuid);
                
                // _ObjectCache turns the returned uuid into an MKReverseGeocoderDelegate wrapper;
                // the setter sends the delegate's uuid, or an empty string when value is null.
                return _ObjectCache._Create(typeof(MKReverseGeocoderDelegate), _response) as MKReverseGeocoderDelegate;
            }
            set
            {
                UP_MKReverseGeocoder_set_delegate(Uuid, value == null ? "" : value.Uuid);
            }
        }

        public virtual MKPlacemark placemark
        {
            get
            {
                string _response = UP_MKReverseGeocoder_get_placemark(Uuid);
                
                return _ObjectCache._Create(typeof(MKPlacemark), _response) as MKPlacemark;
            }
        }

        public virtual bool querying
        {
            get
            {
                return UP_MKReverseGeocoder_get_querying(Uuid);
            }
        }

        public MKReverseGeocoder(CoreLocation.CLLocationCoordinate2D coordinate)
            : base(_newHelper)
        {
            // The coordinate is serialized to a string for the native initWithCoordinate call; the
            // same empty-uuid rule as the parameterless constructor applies.
            string uuid = UP_MKReverseGeocoder_alloc_initWithCoordinate_("MKReverseGeocoder", _Serializer._Serialize(coordinate));
            if(uuid != null && uuid.Length > 0) {
                _Init("MKReverseGeocoder", uuid);
            } else {
                _uuid = null;
            }
        }

        /// <summary>
        /// Hides NSObject's static version so the query names this class instead of NSObject.
        /// </summary>
        public static new bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("MKReverseGeocoder", selectorName);
        }

        public virtual void Cancel()
        {
            UP_MKReverseGeocoder_cancel(Uuid);
        }

        public virtual void Start()
        {
            UP_MKReverseGeocoder_start(Uuid);
        }
    }
}
