/*
 * Wraps a native shape object with a title and subtitle, both read and written straight through
 * exported functions keyed by Uuid. No value is stored in managed memory, so each get reflects the
 * current native state.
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
    public class MKShape : NSObject
    {
        static MKShape()
        {
            // The field read triggers _MapsInit's static initialization; nothing else happens in
            // this constructor.
            if(Internals._MapsInit._initialized) {
            }
        }

        #region "Native Bridge"
        [DllImport ("__Internal")] protected static extern string UP_MKShape_get_subtitle(string objUuid);
        [DllImport ("__Internal")] protected static extern void UP_MKShape_set_subtitle(string objUuid, string value);
        [DllImport ("__Internal")] protected static extern string UP_MKShape_get_title(string objUuid);
        [DllImport ("__Internal")] protected static extern void UP_MKShape_set_title(string objUuid, string value);
        #endregion

        public MKShape(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public MKShape(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("MKShape", uuid);
        }

        public MKShape()
            : base(_newHelper)
        {
            // Allocates with plain init; an empty or null uuid leaves _uuid null.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKShape");
            if(uuid != null && uuid.Length > 0) {
                _Init("MKShape", uuid);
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

        public virtual string subtitle
        {
            get
            {
                return UP_MKShape_get_subtitle(Uuid);
            }
            set
            {
                // The value is passed to native code as given, with no conversion of null to an
                // empty string as the object-valued setters do.
                UP_MKShape_set_subtitle(Uuid, value);
            }
        }

        public virtual string title
        {
            get
            {
                return UP_MKShape_get_title(Uuid);
            }
            set
            {
                UP_MKShape_set_title(Uuid, value);
            }
        }

        public static new bool InstancesRespondToSelector(string selectorName)
        {
            // Hides NSObject's static version so the query uses this class name.
            return NSObject.UP_NSObject_instancesRespondToSelector("MKShape", selectorName);
        }
    }
}
