/*
 * Managed delegate type for the reverse geocoder, registered with its base under the native class
 * name UP_MKReverseGeocoderDelegate. It declares no callbacks of its own, so its method
 * bookkeeping adds nothing beyond the base.
 */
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
    public class MKReverseGeocoderDelegate : _IosBaseDelegate
    {
        static MKReverseGeocoderDelegate()
        {
            if(Internals._MapsInit._initialized) {
            }
        }

        public MKReverseGeocoderDelegate()
            : base(_newHelper, "UP_MKReverseGeocoderDelegate")
        {
        }

        /// <summary>
        /// Lets subclasses register under a different native class name than the public constructor
        /// uses.
        /// </summary>
        protected MKReverseGeocoderDelegate(_IosBaseClass._NewHelper helper, string className)
            : base(helper, className)
        {
        }
        
        protected override void _InitImplementedMethods()
        {
            // The base call must stay so the base's implemented-method setup still runs.
            base._InitImplementedMethods();
            
        }
    }
}
