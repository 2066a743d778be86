/*
 * Wraps a native SpriteKit texture so C# code can create textures from images, names, raw pixel
 * data or sub-rectangles, and preload them. Each wrapper holds a Uuid, and each member forwards to
 * an extern function linked into the app, converting the results. Textures returned by the native
 * side come back as uuid strings and are turned into wrappers through _ObjectCache, while sizes
 * and rects come back as strings for _Serializer. For preloading, the caller's Action is
 * registered in _CallbackCache together with a static helper delegate, and the native side
 * receives the returned string key.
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
    public class SKTexture : NSObject
    {
        #region Externs
        /// <summary>
        /// The completion handler crosses as a string key into _CallbackCache rather than as a
        /// delegate.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTexture_preloadTextures_withCompletionHandler_(string textures, string completionHandler); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithCGImage_(string image); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithData_size_(string pixelData, string size); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithData_size_rowLength_alignment_(string pixelData, string size, uint rowLength, uint alignment); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithImage_(string image); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithImageNamed_(string name); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureWithRect_inTexture_(string rect, string texture); 
        #region Properties
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern int UP_SKTexture_get_filteringMode(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTexture_set_filteringMode(string objUuid, int value);
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern bool UP_SKTexture_get_usesMipmaps(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTexture_set_usesMipmaps(string objUuid, bool value);
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKTexture_preloadWithCompletionHandler_(string objUuid, string completionHandler); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_size(string objUuid); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureByApplyingCIFilter_(string objUuid, string filter); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKTexture_textureRect(string objUuid); 
        #endregion

        #endregion

        #region Callbacks
        /// <summary>
        /// Runs when the native side fires a PreloadTextures completion. It casts the stored
        /// generic callback to Action and queues it on the main thread through
        /// CoreXT.RunOnMainThread. It returns null at once, without waiting for the action to run.
        /// </summary>
        private static _CallbackCache.HelperDelegate _preloadTextures_withCompletionHandler__completionHandler_callback = (_callbackGeneric, args) => { CoreXT.RunOnMainThread(() => {
                Action del = _callbackGeneric as Action;
                del();
            }); return null;};
		
                /// <summary>
                /// Does the same as the static-preload helper, but is registered by the instance
                /// Preload method.
                /// </summary>
                private static _CallbackCache.HelperDelegate _preloadWithCompletionHandler__completionHandler_callback = (_callbackGeneric, args) => { CoreXT.RunOnMainThread(() => {
                Action del = _callbackGeneric as Action;
                del();
            }); return null;};
		
        #endregion
        
        /// <summary>
        /// Reading the flag triggers _SpriteKitInit's static initialization before SKTexture is
        /// used.
        /// </summary>
        static SKTexture()
        {
            if (_SpriteKitInit._initialized) {}
        }

        /// <summary>
        /// Leaves the wrapper without a native object, since _Init is not called.
        /// </summary>
        public SKTexture(_IosBaseClass._NewHelper helper) : base(helper)
        {            
        }

        public SKTexture(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            _Init("SKTexture", uuid);            
        }

        #region Initializers
                /// <summary>
                /// Allocates a plain native SKTexture. A null or empty uuid in reply leaves _uuid
                /// null.
                /// </summary>
                public SKTexture()
            : base(_IosBaseClass._newHelper)
        {
            string __result = UP_NSObject_alloc_init("SKTexture");
            if (__result != null && __result.Length > 0) {
                 _Init("SKTexture", __result);
            } else {
                _uuid = null;
            }
        }

        public static bool ClassExists { get{ return InstancesRespondToSelector("init"); } }

        #region Properties
        public virtual SKTextureFilteringMode filteringMode {
            get {
                int __resultObj = UP_SKTexture_get_filteringMode (Uuid);
                // The raw int is cast to SKTextureFilteringMode, so the enum values must match the
                // native numbering.
                return (SKTextureFilteringMode) __resultObj;
            }
            set {UP_SKTexture_set_filteringMode(Uuid, (int)value);}
        }
        public virtual bool usesMipmaps {
            // The bool is passed through directly in both directions, with no serialization.
            get {return UP_SKTexture_get_usesMipmaps (Uuid);}
            set {UP_SKTexture_set_usesMipmaps(Uuid, value);}
        }
        #endregion

        #endregion

        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("SKTexture", selectorName); 
        }

        /// <summary>
        /// Serializes the whole array into one string. With a null handler, an empty string is sent
        /// and nothing is registered in _CallbackCache.
        /// </summary>
        public static void PreloadTextures(object[] textures, Action completionHandler)
        {
            UP_SKTexture_preloadTextures_withCompletionHandler_(_Serializer._Serialize(textures), completionHandler != null ? _CallbackCache._Add(_preloadTextures_withCompletionHandler__completionHandler_callback, completionHandler) : "");
        }

        public static SKTexture Texture(CGImage image)
        {
            // A null image is sent as an empty string, and the returned uuid is wrapped through
            // _ObjectCache.
            string __resultObj = UP_SKTexture_textureWithCGImage_(image != null ? image.Uuid : "");
            return _ObjectCache._Create(typeof(SKTexture), __resultObj) as SKTexture;
        }

        public static SKTexture Texture(NSData pixelData, TELREVIK.Utils.Size size)
        {
            // pixelData goes as its uuid and size as a serialized string.
            string __resultObj = UP_SKTexture_textureWithData_size_(pixelData != null ? pixelData.Uuid : "", _Serializer._Serialize(size));
            return _ObjectCache._Create(typeof(SKTexture), __resultObj) as SKTexture;
        }

        /// <summary>
        /// rowLength and alignment are passed as plain uints with no conversion.
        /// </summary>
        public static SKTexture Texture(NSData pixelData, TELREVIK.Utils.Size size, uint rowLength, uint alignment)
        {
            string __resultObj = UP_SKTexture_textureWithData_size_rowLength_alignment_(pixelData != null ? pixelData.Uuid : "", _Serializer._Serialize(size), rowLength, alignment);
            return _ObjectCache._Create(typeof(SKTexture), __resultObj) as SKTexture;
        }

        public static SKTexture Texture(UIImage image)
        {
            string __resultObj = UP_SKTexture_textureWithImage_(image != null ? image.Uuid : "");
            return _ObjectCache._Create(typeof(SKTexture), __resultObj) as SKTexture;
        }

        public static SKTexture Texture(string name)
        {
            // name is passed unchanged to the native lookup by image name.
            string __resultObj = UP_SKTexture_textureWithImageNamed_(name);
            return _ObjectCache._Create(typeof(SKTexture), __resultObj) as SKTexture;
        }

        public static SKTexture Texture(Rect rect, SKTexture texture)
        {
            // rect is serialized, and texture goes as its uuid or as an empty string when null.
            string __resultObj = UP_SKTexture_textureWithRect_inTexture_(_Serializer._Serialize(rect), texture != null ? texture.Uuid : "");
            return _ObjectCache._Create(typeof(SKTexture), __resultObj) as SKTexture;
        }

        /// <summary>
        /// Passes this as a third argument to _CallbackCache._Add, which the static PreloadTextures
        /// does not do. A null handler sends an empty string.
        /// </summary>
        public virtual void Preload(Action completionHandler)
        {
            UP_SKTexture_preloadWithCompletionHandler_(Uuid, completionHandler != null ? _CallbackCache._Add(_preloadWithCompletionHandler__completionHandler_callback, completionHandler, this) : "");
        }

        /// <summary>
        /// This is a method rather than a property, so each call queries the native side and
        /// deserializes the size again.
        /// </summary>
        public virtual TELREVIK.Utils.Size Size()
        {
            return (TELREVIK.Utils.Size) _Serializer._Deserialize(UP_SKTexture_size(Uuid));
        }

        public virtual SKTexture TextureByApplyingCIFilter(CIFilter filter)
        {
            // Each call returns a new wrapper from whatever uuid the native side gives back. A
            // null filter is sent as an empty string.
            string __resultObj = UP_SKTexture_textureByApplyingCIFilter_(Uuid, filter != null ? filter.Uuid : "");
            return _ObjectCache._Create(typeof(SKTexture), __resultObj) as SKTexture;
        }

        public virtual Rect TextureRect()
        {
            // The native rect string is deserialized and cast to Rect.
            return (Rect) _Serializer._Deserialize(UP_SKTexture_textureRect(Uuid));
        }
    }
}
