/*
 * Wraps a native SpriteKit texture atlas: it looks up atlases by name, lists their texture names,
 * fetches single textures from them and preloads them. Calls go through extern functions keyed by
 * the wrapper's Uuid. Returned objects are uuid strings that _ObjectCache turns into
 * SKTextureAtlas or SKTexture wrappers. Completion handlers are stored in _CallbackCache, and the
 * native side calls back later, after which the handler is run on the main thread.
 */
using System;
using UnityEngine;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreImage;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.SpriteKit
{
    public class SKTextureAtlas : NSObject
    {
        #region Externs
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTextureAtlas_atlasNamed_(string name); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTextureAtlas_preloadTextureAtlases_withCompletionHandler_(string textureAtlases, string completionHandler); 
        #region Properties
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTextureAtlas_get_textureNames(string objUuid);
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTextureAtlas_preloadWithCompletionHandler_(string objUuid, string completionHandler); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTextureAtlas_textureNamed_(string objUuid, string name); 
        #endregion

        #endregion

        #region Callbacks
        /// <summary>
        /// When triggered, the stored callback is cast to Action and queued on the main thread. The
        /// helper returns null immediately.
        /// </summary>
        private static _CallbackCache.HelperDelegate _preloadTextureAtlases_withCompletionHandler__completionHandler_callback = (_callbackGeneric, args) => { CoreXT.RunOnMainThread(() => {
                Action del = _callbackGeneric as Action;
                del();
            }); return null;};
		
                private static _CallbackCache.HelperDelegate _preloadWithCompletionHandler__completionHandler_callback = (_callbackGeneric, args) => { CoreXT.RunOnMainThread(() => {
                Action del = _callbackGeneric as Action;
                del();
            }); return null;};
		
        #endregion
        
        /// <summary>
        /// Touching _SpriteKitInit._initialized forces that class's static setup to run first.
        /// </summary>
        static SKTextureAtlas()
        {
            if (_SpriteKitInit._initialized) {}
        }

        public SKTextureAtlas(_IosBaseClass._NewHelper helper) : base(helper)
        {            
        }

        public SKTextureAtlas(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            _Init("SKTextureAtlas", uuid);            
        }

        #region Initializers
                /// <summary>
                /// Allocates a plain native atlas. A null or empty uuid in reply leaves _uuid null.
                /// </summary>
                public SKTextureAtlas()
            : base(_IosBaseClass._newHelper)
        {
            string __result = UP_NSObject_alloc_init("SKTextureAtlas");
            if (__result != null && __result.Length > 0) {
                 _Init("SKTextureAtlas", __result);
            } else {
                _uuid = null;
            }
        }

        public static bool ClassExists { get{ return InstancesRespondToSelector("init"); } }

        #region Properties
        public virtual object[] textureNames {
            // The names come back as one serialized string. Because of the `as` cast, the getter
            // yields null if the deserialized value is not an object[].
            get {return _Serializer._Deserialize(UP_SKTextureAtlas_get_textureNames (Uuid)) as object[];}
        }
        #endregion

        #endregion

        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("SKTextureAtlas", selectorName); 
        }

        public static SKTextureAtlas AtlasNamed(string name)
        {
            // Looks up an atlas by name on the native side and wraps the returned uuid through
            // _ObjectCache.
            string __resultObj = UP_SKTextureAtlas_atlasNamed_(name);
            return _ObjectCache._Create(typeof(SKTextureAtlas), __resultObj) as SKTextureAtlas;
        }

        public static void PreloadTextureAtlases(object[] textureAtlases, Action completionHandler)
        {
            // The atlases are serialized as one array string. A null handler is sent as an empty
            // string.
            UP_SKTextureAtlas_preloadTextureAtlases_withCompletionHandler_(_Serializer._Serialize(textureAtlases), completionHandler != null ? _CallbackCache._Add(_preloadTextureAtlases_withCompletionHandler__completionHandler_callback, completionHandler) : "");
        }

        public virtual void Preload(Action completionHandler)
        {
            // Like SKTexture.Preload, this passes this to _CallbackCache._Add as well as the
            // handler.
            UP_SKTextureAtlas_preloadWithCompletionHandler_(Uuid, completionHandler != null ? _CallbackCache._Add(_preloadWithCompletionHandler__completionHandler_callback, completionHandler, this) : "");
        }

        public virtual SKTexture TextureNamed(string name)
        {
            // The native side returns a texture uuid, which is wrapped as an SKTexture rather than
            // as an atlas.
            string __resultObj = UP_SKTextureAtlas_textureNamed_(Uuid, name);
            return _ObjectCache._Create(typeof(SKTexture), __resultObj) as SKTexture;
        }
    }
}
