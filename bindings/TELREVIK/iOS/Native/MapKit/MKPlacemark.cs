/*
 * Wraps a native placemark, identified by a uuid string, on top of the managed CLPlacemark
 * wrapper. Constructors create a native instance in one of three ways: from nothing, from a
 * coordinate and address dictionary serialized to strings, or from another placemark's uuid. Each
 * binds the result with _Init only when the returned uuid is non-empty. countryCode is a read-only
 * pass-through to a native getter keyed by the same uuid.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;

namespace TELREVIK.iOS.Native.MapKit
{
    /// <summary>
    /// MKPlacemark
    /// </summary>
    public class MKPlacemark : CLPlacemark
    {
        #region API

        #region Properties
        
        /// <summary>
        /// Determines if exists class MKPlacemark in the current device.
        /// </summary>
        public static bool ClassExists
        {
            // True only if the native runtime says instances of MKPlacemark respond to init.
            get { return InstancesRespondToSelector("init"); }
        }
        
        /// <summary>
        /// countryCode
        /// </summary>
        public virtual string countryCode { get { return UP_MKPlacemark_get_countryCode(Uuid); } }
        
        #endregion
        #region Constructors

        /// <summary>
        /// The only reason to have this constructor is to allow subclasses invoke it.
        /// To have the correct subclass, when inheriting this from Objective-C, use MKPlacemark.Create().
        /// </summary>
        public MKPlacemark(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Wraps an existing native placemark by its uuid instead of allocating one.
        /// </summary>
        public MKPlacemark(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MKPlacemark", uuid); }
        
        /// <summary>
        /// Typical constructor
        /// </summary>
        public MKPlacemark() : base(_IosBaseClass._newHelper)
        {
            // A null or empty uuid from the allocator leaves the wrapper unbound, with _uuid null.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("MKPlacemark");
			if(uuid != null && uuid.Length > 0) _Init("MKPlacemark", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithCoordinate:addressDictionary:
        /// </summary>
        public MKPlacemark(CLLocationCoordinate2D coordinate, Dictionary<object, object> addressDictionary) : base(_IosBaseClass._newHelper)
        {
            // Each argument is boxed to object and turned into one string by _Serializer. The
            // coordinate struct and the dictionary therefore arrive at the native initializer as
            // two separate strings.
            var uuid = UP_MKPlacemark_alloc_initWithCoordinate_addressDictionary_("MKPlacemark", _Serializer._Serialize((object)coordinate), _Serializer._Serialize((object)addressDictionary));
			if(uuid != null && uuid.Length > 0) _Init("MKPlacemark", uuid);
            else _uuid = null;
        }
        
        /// <summary>
        /// Exposes initWithPlacemark:
        /// </summary>
        public MKPlacemark(CLPlacemark placemark) : base(_IosBaseClass._newHelper)
        {
            // Reuses CLPlacemark's allocator but names MKPlacemark as the class to build. A null
            // placemark is passed as an empty uuid, and the object cast keeps that test a plain
            // reference comparison.
            var uuid = CLPlacemark.UP_CLPlacemark_alloc_initWithPlacemark_("MKPlacemark", (object)placemark == null? "" : ((_IosBaseClass)placemark).Uuid);
			if(uuid != null && uuid.Length > 0) _Init("MKPlacemark", uuid);
            else _uuid = null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Exposes respondsToSelector:
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            var ret = NSObject.UP_NSObject_instancesRespondToSelector("MKPlacemark", selectorName);
            return ret;
        }
        #endregion
        
        #endregion
        #region Native
        static MKPlacemark()
        {
           // Touching _MapsInit._initialized forces that type's initialization before this class's
           // first use. The empty body has no other effect.
           if (_MapsInit._initialized) {}
        }
        #region Methods
        
        /// <summary>
        /// Returns the uuid of the new native placemark. The coordinate and dictionary constructor
        /// checks it for null or empty before binding.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPlacemark_alloc_initWithCoordinate_addressDictionary_")]
        protected static extern string UP_MKPlacemark_alloc_initWithCoordinate_addressDictionary_(string className, string coordinate, string addressDictionary);
        #endregion
        #region Properties
        
        /// <summary>
        /// countryCode is returned exactly as the native side gives it, with no conversion on the
        /// managed side.
        /// </summary>
        [DllImport ("__Internal", EntryPoint = "UP_MKPlacemark_get_countryCode")]
        protected static extern string UP_MKPlacemark_get_countryCode (string objUuid);
        #endregion
        #endregion
    }
}
