namespace TELREVIK.iOS.Native.Foundation {
    using System;
    using System.Runtime.InteropServices;
    
    using UnityEngine;
    
    using TELREVIK.iOS.Native.Internals;

    using TELREVIK.Core;
    using Debug = UnityEngine.Debug;
    
    /// <summary>
    /// Static wrapper over the native property-list converter. Plist arguments go through
    /// _Serializer, and formats and options are passed as their integer values.
    /// </summary>
    public class NSPropertyListSerialization : NSObject {
        
        #region Extern Methods
        [DllImport("__Internal")]
        protected static extern string UP_NSPropertyListSerialization_dataWithPropertyList_format_options_error_(string plist, /* NSPropertyListFormat */ int format, /* NSPropertyListWriteOptions */ uint opt, string error);
        [DllImport("__Internal")]
        protected static extern bool UP_NSPropertyListSerialization_propertyList_isValidForFormat_(string plist, /* NSPropertyListFormat */ int format);
        [DllImport("__Internal")]
        protected static extern string UP_NSPropertyListSerialization_propertyListWithData_options_format_error_(string data, /* NSPropertyListReadOptions */ uint opt, /* NSPropertyListFormat */ int format, string error);
        #endregion
        static NSPropertyListSerialization() {
            if (_CoreExtrasInit._initialized) {
            }
        }

        
        public NSPropertyListSerialization(_IosBaseClass._NewHelper helper) : base(helper) {
        }
        
        public NSPropertyListSerialization(_IosBaseClass._NewHelper helper, string uuid):base(helper) {
            _Init("NSPropertyListSerialization", uuid);
        }
        
        /// <summary>
        /// If native alloc/init yields null or an empty string, _uuid is left null and the instance
        /// has no native object behind it.
        /// </summary>
        public NSPropertyListSerialization():base(_IosBaseClass._newHelper) {
            var temp = UP_NSObject_alloc_init("NSPropertyListSerialization");
            if (temp != null && temp.Length > 0) {
                _Init("NSPropertyListSerialization", temp);
            }
            else {
                _uuid = null;
            }
        }
        
        #region Static
        /// <summary>
        /// Reports whether the class is available by asking whether its instances respond to
        /// "init".
        /// </summary>
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector("init");
            }
        }
        
        public static bool InstancesRespondToSelector(string selectorName) {
            return UP_NSObject_instancesRespondToSelector("NSPropertyListSerialization", selectorName);
        }
        
        
        /// <summary>
        /// A null error is sent as an empty string instead of a uuid. The returned string is
        /// wrapped as NSData through _ObjectCache.
        /// </summary>
        public static NSData Data(System.Object plist, NSPropertyListFormat format, UInt32 opt, NSError error) {
            var retVal = UP_NSPropertyListSerialization_dataWithPropertyList_format_options_error_(_Serializer._Serialize(plist), (int)format, opt, error != null ? error.Uuid : "");
            
            return (_ObjectCache._Create(typeof(NSData), retVal) as NSData);
        }
        
        /// <summary>
        /// This overload only checks whether the plist is valid for the given format. It does not
        /// convert anything.
        /// </summary>
        public static bool PropertyList(System.Object plist, NSPropertyListFormat format) {
            return UP_NSPropertyListSerialization_propertyList_isValidForFormat_(_Serializer._Serialize(plist), (int)format);
        }
        
        /// <summary>
        /// A null data argument is sent as an empty string. The decoded property list crosses back
        /// serialized, and _Serializer rebuilds it.
        /// </summary>
        public static System.Object PropertyList(NSData data, UInt32 opt, NSPropertyListFormat format, NSError error) {
            var retVal = UP_NSPropertyListSerialization_propertyListWithData_options_format_error_(data != null ? data.Uuid : "", opt, (int)format, error != null ? error.Uuid : "");
            
            return _Serializer._Deserialize(retVal);
        }
        #endregion
        
    }
}
