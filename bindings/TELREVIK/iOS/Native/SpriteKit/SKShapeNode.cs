using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Core;
using TELREVIK.Utils;
using UnityEngine;

namespace TELREVIK.iOS.Native.SpriteKit {
    /// <summary>
    /// Wrapper for a native shape node. Colors and path are forwarded as uuids of other wrapped
    /// objects, and widths are passed as raw floats.
    /// </summary>
    public class SKShapeNode : SKNode {
        // Attributes
        [DllImport("__Internal")] protected static extern bool UP_SKShapeNode_get_antialiased(string objUuid);
        /// <summary>
        /// With default marshalling, bool crosses as a 4-byte integer, so the native getter and
        /// setter must use that width.
        /// </summary>
        [DllImport("__Internal")] protected static extern void UP_SKShapeNode_set_antialiased(string objUuid, bool value);
        /// <summary>
        /// Blend mode crosses as an int. Any value casts to SKBlendMode without a check, so an
        /// unknown native value is kept as it is.
        /// </summary>
        [DllImport("__Internal")] protected static extern int UP_SKShapeNode_get_blendMode(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKShapeNode_set_blendMode(string objUuid, int value);
        [DllImport("__Internal")] protected static extern string UP_SKShapeNode_get_fillColor(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKShapeNode_set_fillColor(string objUuid, string value);
        [DllImport("__Internal")] protected static extern float UP_SKShapeNode_get_glowWidth(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKShapeNode_set_glowWidth(string objUuid, float value);
        [DllImport("__Internal")] protected static extern float UP_SKShapeNode_get_lineWidth(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKShapeNode_set_lineWidth(string objUuid, float value);
        [DllImport("__Internal")] protected static extern string UP_SKShapeNode_get_path(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKShapeNode_set_path(string objUuid, string value);
        [DllImport("__Internal")] protected static extern string UP_SKShapeNode_get_strokeColor(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKShapeNode_set_strokeColor(string objUuid, string value);

        // Constructors
        public SKShapeNode(_IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Binds to an existing native shape node by uuid.
        /// </summary>
        public SKShapeNode(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {_Init("SKShapeNode", uuid);}
        /// <summary>
        /// If native allocation returns a null or empty uuid, the node stays unbound with _uuid
        /// null.
        /// </summary>
        public SKShapeNode() : base(_newHelper) {
            string uuid = UP_NSObject_alloc_init("SKShapeNode");
            if (uuid != null && uuid.Length > 0) {
                _Init("SKShapeNode", uuid);
            }
            else _uuid = null;
        }

        // Methods
        [DllImport("__Internal")] protected static extern string UP_SKShapeNode_node();

        // Ensure class is initialized before calling constructors
        static SKShapeNode() {if (_SpriteKitInit._initialized) {}}

        /// <summary>
        /// Returns true if the class is available on the system, false otherwise
        /// </summary>
        public static bool ClassExists {
            get {
                // Availability check through the "init" selector on the native class.
                return InstancesRespondToSelector("init");
            }
        }

        #region Attributes
        /// <summary>
        /// A Boolean value that indicates whether the shape node is drawn with smooth edges. (read-write,  nonatomic)
        /// </summary>
        public virtual bool antialiased {
            get {
                return UP_SKShapeNode_get_antialiased(Uuid);
            }
            set {
                UP_SKShapeNode_set_antialiased(Uuid, value);
            }
        }
        /// <summary>
        /// A value that determines the way the renderer combines the colors of this shape node with any content already in the framebuffer. (read-write,  nonatomic) (not null)
        /// </summary>
        public virtual SKBlendMode blendMode {
            get {
                int ret = UP_SKShapeNode_get_blendMode(Uuid);
                return (SKBlendMode)ret;
            }
            set {
                UP_SKShapeNode_set_blendMode(Uuid, (int)value);
            }
        }
        /// <summary>
        /// The interior fill color of the node. (read-write,  nonatomic) (not null)
        /// </summary>
        public virtual TELREVIK.iOS.Native.UIKit.UIColor fillColor {
            get {
                string ret = UP_SKShapeNode_get_fillColor(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIColor), ret) as TELREVIK.iOS.Native.UIKit.UIColor;
            }
            set {
                // A null color is sent as an empty string. The same holds for strokeColor.
                UP_SKShapeNode_set_fillColor(Uuid, value==null?"":value.Uuid);
            }
        }
        /// <summary>
        /// The width of the glow around the border of the node. (read-write,  nonatomic)
        /// </summary>
        public virtual float glowWidth {
            get {
                return UP_SKShapeNode_get_glowWidth(Uuid);
            }
            set {
                UP_SKShapeNode_set_glowWidth(Uuid, value);
            }
        }
        /// <summary>
        /// The width of the border when drawn with strokeColor. (read-write,  nonatomic)
        /// </summary>
        public virtual float lineWidth {
            get {
                return UP_SKShapeNode_get_lineWidth(Uuid);
            }
            set {
                UP_SKShapeNode_set_lineWidth(Uuid, value);
            }
        }
        /// <summary>
        /// The path used to draw the node. (read-write,  nonatomic)
        /// </summary>
        public virtual TELREVIK.iOS.Native.CoreGraphics.CGPath path {
            get {
                string ret = UP_SKShapeNode_get_path(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreGraphics.CGPath), ret) as TELREVIK.iOS.Native.CoreGraphics.CGPath;
            }
            set {
                // A null path is sent as an empty string, and the native side decides what that
                // means.
                UP_SKShapeNode_set_path(Uuid, value==null?"":value.Uuid);
            }
        }
        /// <summary>
        /// The color used to draw the border of the node. (read-write,  nonatomic) (not null)
        /// </summary>
        public virtual TELREVIK.iOS.Native.UIKit.UIColor strokeColor {
            get {
                string ret = UP_SKShapeNode_get_strokeColor(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIColor), ret) as TELREVIK.iOS.Native.UIKit.UIColor;
            }
            set {
                UP_SKShapeNode_set_strokeColor(Uuid, value==null?"":value.Uuid);
            }
        }
        #endregion

        /// <summary>
        /// Returns YES if there are any methods for a specified object are specified by a given selector; otherwise, NO. (required)
        /// </summary>
        /// <param name="selectorName">A selector identifying a message.</param>
        /// <returns></returns>
        public static bool InstancesRespondToSelector(string selectorName) {
            return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("SKShapeNode", selectorName);
        }

        #region Methods
        /// <summary>
        /// Creates a shape node without a configured path or style. (required)
        /// </summary>
        /// <returns>A shape node with no configured path or style.</returns>
        public new static SKShapeNode Node() {
            // Wraps the node returned by the native factory through _ObjectCache. Returns null if
            // the cache yields something other than an SKShapeNode.
            string ret = UP_SKShapeNode_node();
            return _ObjectCache._Create(typeof(SKShapeNode), ret) as SKShapeNode;
        }
        #endregion
    }
}
