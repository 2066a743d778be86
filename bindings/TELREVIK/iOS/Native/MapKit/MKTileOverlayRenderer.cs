/*
 * Wraps a native renderer that draws a tile overlay. Two constructors bind it to an overlay by
 * sending the overlay's uuid, and ReloadData forwards a reload request to native code. Static
 * ClassExists and InstancesRespondToSelector hide the base versions so availability checks name
 * this class.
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
    public class MKTileOverlayRenderer : MKOverlayRenderer
    {
        static MKTileOverlayRenderer()
        {
            // The field access makes _MapsInit's static initialization run before this class is
            // used.
            if(Internals._MapsInit._initialized) {
            }
        }

        #region "Native Bridge"
        [DllImport ("__Internal")] protected static extern string UP_MKTileOverlayRenderer_alloc_initWithTileOverlay_(string className, string overlay);
        [DllImport ("__Internal")] protected static extern void UP_MKTileOverlayRenderer_reloadData(string objUuid);
        #endregion

        public MKTileOverlayRenderer(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public MKTileOverlayRenderer(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("MKTileOverlayRenderer", uuid);
        }

        public MKTileOverlayRenderer()
            : base(_newHelper)
        {
            // A null or empty uuid leaves _uuid null, so the wrapper stays unbound.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKTileOverlayRenderer");
            if(uuid != null && uuid.Length > 0) {
                _Init("MKTileOverlayRenderer", uuid);
            } else {
                _uuid = null;
            }
        }

        /// <summary>
        /// Hides the base class's ClassExists so init is checked on this class rather than its
        /// parent.
        /// </summary>
        public static new bool ClassExists
        {
            get
            {
                return InstancesRespondToSelector("init");
            }
        }

        public MKTileOverlayRenderer(MKTileOverlay overlay)
            : base(_newHelper)
        {
            // Sends the tile overlay's uuid, or an empty string for null, to the native
            // initWithTileOverlay call.
            string uuid = UP_MKTileOverlayRenderer_alloc_initWithTileOverlay_("MKTileOverlayRenderer", 
                    overlay == null ? "" : overlay.Uuid);
            if(uuid != null && uuid.Length > 0) {
                _Init("MKTileOverlayRenderer", uuid);
            } else {
                _uuid = null;
            }
        }

        public MKTileOverlayRenderer(MKOverlay overlay)
            : base(_newHelper)
        {
            // Uses the base class's native initWithOverlay function but passes this class's name,
            // so the native object is allocated as the tile renderer type.
            string uuid = UP_MKOverlayRenderer_alloc_initWithOverlay_("MKTileOverlayRenderer", 
                    overlay == null ? "" : overlay.Uuid);
            if(uuid != null && uuid.Length > 0) {
                _Init("MKTileOverlayRenderer", uuid);
            } else {
                _uuid = null;
            }
        }

        public static new bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("MKTileOverlayRenderer", selectorName);
        }

        public virtual void ReloadData()
        {
            // Only forwards the request; any redraw happens in native code.
            UP_MKTileOverlayRenderer_reloadData(Uuid);
        }
    }
}
