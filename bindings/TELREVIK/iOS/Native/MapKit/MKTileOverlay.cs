/*
 * Wraps a native tile overlay: its settings map one-to-one onto exported getter and setter
 * functions keyed by Uuid. Tile coordinates go to native code as JSON text built by
 * MKTileOverlayPath, and tileSize travels through _Serializer. LoadTileAtPath is asynchronous: the
 * managed callback is stored in _CallbackCache and a key is handed to native code, which later
 * calls the static handler here. That handler moves work to the main thread, rebuilds NSData and
 * NSError wrappers from uuids, and invokes the stored action.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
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
    public class MKTileOverlay : NSObject
    {
        static MKTileOverlay()
        {
            // Reading the static field runs _MapsInit's static initialization before this class is
            // used.
            if(Internals._MapsInit._initialized) {
            }
        }

        #region "Native Bridge"
        /// <summary>
        /// Boolean and int properties cross the bridge directly; only tileSize, URLTemplate and
        /// path arguments use strings.
        /// </summary>
        [DllImport ("__Internal")] protected static extern bool UP_MKTileOverlay_get_canReplaceMapContent(string objUuid);
        [DllImport ("__Internal")] protected static extern void UP_MKTileOverlay_set_canReplaceMapContent(string objUuid, bool value);
        [DllImport ("__Internal")] protected static extern bool UP_MKTileOverlay_get_geometryFlipped(string objUuid);
        [DllImport ("__Internal")] protected static extern void UP_MKTileOverlay_set_geometryFlipped(string objUuid, bool value);
        [DllImport ("__Internal")] protected static extern int UP_MKTileOverlay_get_maximumZ(string objUuid);
        [DllImport ("__Internal")] protected static extern void UP_MKTileOverlay_set_maximumZ(string objUuid, int value);
        [DllImport ("__Internal")] protected static extern int UP_MKTileOverlay_get_minimumZ(string objUuid);
        [DllImport ("__Internal")] protected static extern void UP_MKTileOverlay_set_minimumZ(string objUuid, int value);
        [DllImport ("__Internal")] protected static extern string UP_MKTileOverlay_get_tileSize(string objUuid);
        [DllImport ("__Internal")] protected static extern void UP_MKTileOverlay_set_tileSize(string objUuid, string value);
        [DllImport ("__Internal")] protected static extern string UP_MKTileOverlay_get_URLTemplate(string objUuid);
        [DllImport ("__Internal")] protected static extern string UP_MKTileOverlay_alloc_initWithURLTemplate_(string className, string URLTemplate);
        [DllImport ("__Internal")] protected static extern void UP_MKTileOverlay_loadTileAtPath_result_(string objUuid, string path, string result);
        [DllImport ("__Internal")] protected static extern string UP_MKTileOverlay_URLForTilePath_(string objUuid, string path);
        #endregion

        public MKTileOverlay(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public MKTileOverlay(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("MKTileOverlay", uuid);
        }

        public MKTileOverlay()
            : base(_newHelper)
        {
            // A null or empty uuid leaves _uuid null, so the wrapper is unbound.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKTileOverlay");
            if(uuid != null && uuid.Length > 0) {
                _Init("MKTileOverlay", uuid);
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

        public virtual bool canReplaceMapContent
        {
            get
            {
                return UP_MKTileOverlay_get_canReplaceMapContent(Uuid);
            }
            set
            {
                UP_MKTileOverlay_set_canReplaceMapContent(Uuid, value);
            }
        }

        public virtual bool geometryFlipped
        {
            get
            {
                return UP_MKTileOverlay_get_geometryFlipped(Uuid);
            }
            set
            {
                UP_MKTileOverlay_set_geometryFlipped(Uuid, value);
            }
        }

        public virtual int maximumZ
        {
            get
            {
                return UP_MKTileOverlay_get_maximumZ(Uuid);
            }
            set
            {
                UP_MKTileOverlay_set_maximumZ(Uuid, value);
            }
        }

        public virtual int minimumZ
        {
            get
            {
                return UP_MKTileOverlay_get_minimumZ(Uuid);
            }
            set
            {
                UP_MKTileOverlay_set_minimumZ(Uuid, value);
            }
        }

        public virtual Utils.Size tileSize
        {
            get
            {
                string _response = UP_MKTileOverlay_get_tileSize(Uuid);
                
                // Native code returns the size as a serialized string; the setter serializes the
                // Utils.Size the same way before sending it.
                return (Utils.Size)_Serializer._Deserialize(_response);
            }
            set
            {
                UP_MKTileOverlay_set_tileSize(Uuid, _Serializer._Serialize(value));
            }
        }

        public virtual string URLTemplate
        {
            get
            {
                // Read-only here; the template is only supplied through the string constructor.
                return UP_MKTileOverlay_get_URLTemplate(Uuid);
            }
        }

        public MKTileOverlay(string URLTemplate)
            : base(_newHelper)
        {
            // Allocates through initWithURLTemplate, passing the template string unchanged; the
            // empty-uuid rule of the other constructors applies.
            string uuid = UP_MKTileOverlay_alloc_initWithURLTemplate_("MKTileOverlay", URLTemplate);
            if(uuid != null && uuid.Length > 0) {
                _Init("MKTileOverlay", uuid);
            } else {
                _uuid = null;
            }
        }

        public static new bool InstancesRespondToSelector(string selectorName)
        {
            // Hides NSObject's static version so the check is made for this class.
            return NSObject.UP_NSObject_instancesRespondToSelector("MKTileOverlay", selectorName);
        }

        public virtual void LoadTileAtPath(MKTileOverlayPath path, Action<NSData, NSError> result)
        {
            // The path goes over as JSON; the callback is registered with this static handler and
            // this instance, and the returned key is passed on, or an empty string when result is
            // null.
            UP_MKTileOverlay_loadTileAtPath_result_(Uuid, _Serializer._Serialize(path), 
                result == null ? "" : _CallbackCache._Add(_loadTileAtPath_result__result_callback, result, this));
        }
        
        /// <summary>
        /// Invoked with the stored delegate and native arguments; the args dictionary must hold
        /// tileData and error entries as uuid strings.
        /// </summary>
        private static object _loadTileAtPath_result__result_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // The user callback is queued for the main thread, so this method returns before the
            // callback runs.
            TELREVIK.Core.CoreXT.RunOnMainThread(() => {
                Action<NSData, NSError> _callback = _callbackGeneric as Action<NSData, NSError>;
                // Each uuid string becomes a wrapper through _ObjectCache; either can be empty
                // when native code supplies only one of them.
                NSData tileData = _ObjectCache._Create(typeof(NSData), args["tileData"] as string) as NSData;
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;

                _callback(tileData, error);
            });
            
            // Native code gets no result value from this handler.
            return null;
        }

        public virtual NSURL URL(MKTileOverlayPath path)
        {
            // Maps to native URLForTilePath; the returned uuid becomes an NSURL wrapper.
            string _response = UP_MKTileOverlay_URLForTilePath_(Uuid, _Serializer._Serialize(path));
            
            return _ObjectCache._Create(typeof(NSURL), _response) as NSURL;
        }
    }
}
