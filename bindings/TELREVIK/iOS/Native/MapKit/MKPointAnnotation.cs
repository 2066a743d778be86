/*
 * Wraps a native point annotation by its uuid string and exposes its coordinate. The coordinate
 * property serializes a CLLocationCoordinate2D to a string on set and deserializes the native
 * string on get, so both directions depend on _Serializer matching the native format. The
 * parameterless constructor allocates a native instance and binds it only when a non-empty uuid
 * comes back.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;

namespace TELREVIK.iOS.Native.MapKit
{
    /// <summary>
    /// MKPointAnnotation
    /// </summary>
    public class MKPointAnnotation : MKShape
    {
        #region API

        #region Properties
        
        /// <summary>
        /// Determines if exists class MKPointAnnotation in the current device.
        /// </summary>
        public static bool ClassExists
        {
            // Reports availability by asking whether native instances of MKPointAnnotation answer
            // init.
            get { return InstancesRespondToSelector("init"); }
        }
        
        /// <summary>
        /// coordinate
        /// </summary>
        public virtual CLLocationCoordinate2D coordinate { get { var object_ = UP_MKPointAnnotation_get_coordinate(Uuid); var value = (CLLocationCoordinate2D)_Serializer._Deserialize((object)object_); return value; } set { UP_MKPointAnnotation_set_coordinate(Uuid, _Serializer._Serialize((object)value)); } }
        
        #endregion
        #region Constructors

        /// <summary>
        /// The only reason to have this constructor is to allow subclasses invoke it.
        /// To have the correct subclass, when inheriting this from Objective-C, use MKPointAnnotation.Create().
        /// </summary>
        public MKPointAnnotation(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Binds an already existing native annotation by uuid without allocating a new one.
        /// </summary>
        public MKPointAnnotation(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MKPointAnnotation", uuid); }
        
        /// <summary>
        /// Typical constructor
        /// </summary>
        public MKPointAnnotation() : base(_IosBaseClass._newHelper)
        {
            // An empty or null uuid leaves _uuid null, so the wrapper refers to no native object.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("MKPointAnnotation");
			if(uuid != null && uuid.Length > 0) _Init("MKPointAnnotation", uuid);
            else _uuid = null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Exposes respondsToSelector:
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            var ret = NSObject.UP_NSObject_instancesRespondToSelector("MKPointAnnotation", selectorName);
            return ret;
        }
        #endregion
        
        #endregion
        #region Native
        static MKPointAnnotation()
        {
           // Reading this static field runs _MapsInit's initialization before this class is used.
           if (_MapsInit._initialized) {}
        }
        #region Methods
        
        #endregion
        #region Properties
        
        /// <summary>
        /// The coordinate getter unboxes the deserialized value with a direct cast. A null or
        /// non-coordinate result therefore throws rather than yielding a default coordinate.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPointAnnotation_get_coordinate")]
        protected static extern string UP_MKPointAnnotation_get_coordinate (string objUuid);
        
        /// <summary>
        /// The setter sends the coordinate as a serialized string together with the object's uuid.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPointAnnotation_set_coordinate")]
        protected static extern void UP_MKPointAnnotation_set_coordinate (string objUuid, string value);
        #endregion
        #endregion
    }
}
