/*
 * Wraps a native SpriteKit sprite node so C# code can create and configure it. Each instance holds
 * a Uuid string that names its native counterpart. Every constructor, factory and property calls
 * an extern function linked into the app binary itself, passing that Uuid. The reply is converted
 * on the way back: serialized strings become Vector2, Rect and Size values through _Serializer,
 * uuid strings become wrapper objects through _ObjectCache, and ints become enums. No property
 * value is stored on the C# side, so every read and every write is a separate native call.
 */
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
    public class SKSpriteNode : SKNode
    {
        #region Externs
        /// <summary>
        /// Object arguments and results cross this boundary as uuid strings, and structs cross as
        /// serialized strings; only enums, floats and bools go as plain values.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_spriteNodeWithTexture_size_(string texture, string size); 
        #region Properties
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_get_anchorPoint(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_anchorPoint(string objUuid, string value);
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern int UP_SKSpriteNode_get_blendMode(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_blendMode(string objUuid, int value);
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_get_centerRect(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_centerRect(string objUuid, string value);
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_get_color(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_color(string objUuid, string value);
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern float UP_SKSpriteNode_get_colorBlendFactor(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_colorBlendFactor(string objUuid, float value);
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_get_size(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_size(string objUuid, string value);
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_get_texture(string objUuid);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern void UP_SKSpriteNode_set_texture(string objUuid, string value);
        #endregion

        #region Initializers
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_alloc_initWithColor_size_(string className, string color, string size); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_alloc_initWithImageNamed_(string className, string name); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_alloc_initWithTexture_(string className, string texture); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_alloc_initWithTexture_color_size_(string className, string texture, string color, string size); 
        [System.Runtime.InteropServices.DllImport("__Internal")]
        protected static extern string UP_SKSpriteNode_node(); 
        #endregion

        #endregion

        /// <summary>
        /// Reading _SpriteKitInit._initialized runs that type's static initializer before this
        /// class is first used. The empty body shows that the value itself is not needed.
        /// </summary>
        static SKSpriteNode()
        {
            if (_SpriteKitInit._initialized) {}
        }

        /// <summary>
        /// Only forwards the helper to the base class and does not call _Init, so no native node is
        /// attached here.
        /// </summary>
        public SKSpriteNode(_IosBaseClass._NewHelper helper) : base(helper)
        {            
        }

        /// <summary>
        /// Attaches this wrapper to a native object that already exists and is named by uuid,
        /// instead of allocating a new one.
        /// </summary>
        public SKSpriteNode(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            _Init("SKSpriteNode", uuid);            
        }

        #region Initializers
                /// <summary>
                /// Allocates and initializes a plain native SKSpriteNode. The wrapper is bound only
                /// if the native side returns a non-empty uuid.
                /// </summary>
                public SKSpriteNode()
            : base(_IosBaseClass._newHelper)
        {
            string __result = UP_NSObject_alloc_init("SKSpriteNode");
            if (__result != null && __result.Length > 0) {
                 _Init("SKSpriteNode", __result);
            } else {
                // When allocation yields null or an empty string, _uuid is cleared so the wrapper
                // refers to no native object.
                _uuid = null;
            }
        }

        /// <summary>
        /// Asks the native runtime whether instances of SKSpriteNode respond to the "init"
        /// selector.
        /// </summary>
        public static bool ClassExists { get{ return InstancesRespondToSelector("init"); } }

        #region Properties
        public virtual Vector2 anchorPoint {
            // The native getter returns a string, which _Serializer turns back into a Vector2; the
            // setter serializes the value the same way.
            get {return (Vector2) _Serializer._Deserialize(UP_SKSpriteNode_get_anchorPoint (Uuid));}
            set {UP_SKSpriteNode_set_anchorPoint(Uuid, _Serializer._Serialize(value));}
        }
        public virtual SKBlendMode blendMode {
            get {
                int __resultObj = UP_SKSpriteNode_get_blendMode (Uuid);
                // The native int is cast straight to SKBlendMode, so the enum's numeric values
                // must match the native ones.
                return (SKBlendMode) __resultObj;
            }
            set {UP_SKSpriteNode_set_blendMode(Uuid, (int)value);}
        }
        public virtual Rect centerRect {
            get {return (Rect) _Serializer._Deserialize(UP_SKSpriteNode_get_centerRect (Uuid));}
            set {UP_SKSpriteNode_set_centerRect(Uuid, _Serializer._Serialize(value));}
        }
        public virtual UIColor color {
            get {
                string __resultUuid = UP_SKSpriteNode_get_color (Uuid);
                // The native side returns only a uuid; _ObjectCache._Create turns it into a
                // UIColor wrapper.
                return (UIColor) _ObjectCache._Create(typeof(UIColor), __resultUuid);
            }
            // A null color is sent as an empty string rather than a uuid.
            set {UP_SKSpriteNode_set_color(Uuid, value != null ? value.Uuid : "");}
        }
        public virtual float colorBlendFactor {
            get {return UP_SKSpriteNode_get_colorBlendFactor (Uuid);}
            set {UP_SKSpriteNode_set_colorBlendFactor(Uuid, value);}
        }
        public virtual TELREVIK.Utils.Size size {
            // Size is marshalled as a serialized string in both directions, like anchorPoint and
            // centerRect.
            get {return (TELREVIK.Utils.Size) _Serializer._Deserialize(UP_SKSpriteNode_get_size (Uuid));}
            set {UP_SKSpriteNode_set_size(Uuid, _Serializer._Serialize(value));}
        }
        public virtual SKTexture texture {
            get {
                string __resultUuid = UP_SKSpriteNode_get_texture (Uuid);
                return (SKTexture) _ObjectCache._Create(typeof(SKTexture), __resultUuid);
            }
            // A null texture is sent as an empty string, matching the color setter.
            set {UP_SKSpriteNode_set_texture(Uuid, value != null ? value.Uuid : "");}
        }
        #endregion

        #endregion

        #region Initializers
        /// <summary>
        /// A null color is sent as an empty string, and size is serialized. An empty or null result
        /// leaves the wrapper unbound, as in the default constructor.
        /// </summary>
        public SKSpriteNode(UIColor color, TELREVIK.Utils.Size size): base(_IosBaseClass._newHelper)
        {
            string __result = UP_SKSpriteNode_alloc_initWithColor_size_("SKSpriteNode", color != null ? color.Uuid : "", _Serializer._Serialize(size));
            if (__result != null && __result.Length > 0) {
                 _Init("SKSpriteNode", __result);
            } else {
                _uuid = null;
            }
        }

        public SKSpriteNode(string name): base(_IosBaseClass._newHelper)
        {
            // name is passed to the native image-by-name initializer as it stands.
            string __result = UP_SKSpriteNode_alloc_initWithImageNamed_("SKSpriteNode", name);
            if (__result != null && __result.Length > 0) {
                 _Init("SKSpriteNode", __result);
            } else {
                _uuid = null;
            }
        }

        public SKSpriteNode(SKTexture texture): base(_IosBaseClass._newHelper)
        {
            string __result = UP_SKSpriteNode_alloc_initWithTexture_("SKSpriteNode", texture != null ? texture.Uuid : "");
            if (__result != null && __result.Length > 0) {
                 _Init("SKSpriteNode", __result);
            } else {
                _uuid = null;
            }
        }

        public SKSpriteNode(SKTexture texture, UIColor color, TELREVIK.Utils.Size size): base(_IosBaseClass._newHelper)
        {
            // Combines the texture, color and size forms: each null object becomes an empty
            // string, and size is serialized.
            string __result = UP_SKSpriteNode_alloc_initWithTexture_color_size_("SKSpriteNode", texture != null ? texture.Uuid : "", color != null ? color.Uuid : "", _Serializer._Serialize(size));
            if (__result != null && __result.Length > 0) {
                 _Init("SKSpriteNode", __result);
            } else {
                _uuid = null;
            }
        }
        #endregion

        public static bool InstancesRespondToSelector(string selectorName)
        {
            // Always checks against the SKSpriteNode class name, even when it is reached through a
            // subclass.
            return NSObject.UP_NSObject_instancesRespondToSelector("SKSpriteNode", selectorName); 
        }

        /// <summary>
        /// Unlike the constructors, this factory gets its wrapper from _ObjectCache._Create rather
        /// than from _Init. Because of the `as` cast, the result is null if the cache returns
        /// something that is not an SKSpriteNode.
        /// </summary>
        public static SKSpriteNode SpriteNode(SKTexture texture, TELREVIK.Utils.Size size)
        {
            string __resultObj = UP_SKSpriteNode_spriteNodeWithTexture_size_(texture != null ? texture.Uuid : "", _Serializer._Serialize(size));
            return _ObjectCache._Create(typeof(SKSpriteNode), __resultObj) as SKSpriteNode;
        }

        /// <summary>
        /// Uses the parameterless native node factory and wraps the returned uuid through
        /// _ObjectCache.
        /// </summary>
        public static SKSpriteNode Node()
        {
            string __resultObj = UP_SKSpriteNode_node();
            return _ObjectCache._Create(typeof(SKSpriteNode), __resultObj) as SKSpriteNode;
        }
    }
}
