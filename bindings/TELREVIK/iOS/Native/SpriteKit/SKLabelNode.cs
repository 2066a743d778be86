/*
 * Wraps a native SpriteKit text node held on the native side and addressed by its Uuid handle,
 * exposing its font, color, blending and alignment settings. A label comes from one of the
 * constructors, which allocate the native object and bind the returned handle with _Init, or from
 * the static Node factory, which turns a native handle into a wrapper through
 * _ObjectCache._Create. Each property forwards Uuid to a get/set pair of "__Internal" extern
 * functions. Enums cross the boundary as int, colors as the handle of another wrapper, and numbers
 * and strings unchanged.
 */
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
namespace TELREVIK.iOS.Native.SpriteKit {
    public class SKLabelNode : SKNode {
        /// <summary>
        /// Reading _SpriteKitInit._initialized makes sure that class is initialized before this one
        /// is first used; the if body is empty on purpose.
        /// </summary>
        static SKLabelNode() {
            if (_SpriteKitInit._initialized) {}
        }
        public SKLabelNode(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Wraps an existing native label, identified by uuid, without allocating a new one.
        /// </summary>
        public SKLabelNode(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("SKLabelNode", uuid);
        }
        public SKLabelNode() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
            // Allocates a native label by class name; the result is a handle string, or null or
            // empty on failure.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("SKLabelNode");
            if (uuid != null && uuid.Length > 0) {
                _Init("SKLabelNode", uuid);
            }else{
                // Leaves the wrapper unbound, with a null handle, when the native allocation gives
                // nothing.
                _uuid = null;
            }
        }

        #region Class/static properties

        /// <summary>
        /// Uses "init" support as the test that the native class exists.
        /// </summary>
        public new static bool ClassExists {
            get { return InstancesRespondToSelector("init"); }
        }
        #endregion

        #region Instance properties

        public virtual SKBlendMode blendMode {
            get {
                // The raw int from native code is cast without checking, so a value the enum does
                // not define still comes back.
                int _retVal = UP_SKLabelNode_get_blendMode(Uuid);
                return (SKBlendMode)_retVal;
            }
            set {
                UP_SKLabelNode_set_blendMode(Uuid, (int)value);
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern int UP_SKLabelNode_get_blendMode(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKLabelNode_set_blendMode(string objUuid, int value);

        public virtual TELREVIK.iOS.Native.UIKit.UIColor color {
            get {
                string _retValUuid = UP_SKLabelNode_get_color(Uuid);
                // The native side returns only a color handle; _ObjectCache._Create builds the
                // UIColor wrapper, and the "as" cast gives null if the result is not a UIColor.
                TELREVIK.iOS.Native.UIKit.UIColor _retVal = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIColor), _retValUuid) as TELREVIK.iOS.Native.UIKit.UIColor;
                return _retVal;
            }
            set {
                // A null color is sent as an empty handle string, because the extern function
                // takes a handle string rather than a wrapper.
                UP_SKLabelNode_set_color(Uuid, value != null ? value.Uuid : "");
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern string UP_SKLabelNode_get_color(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKLabelNode_set_color(string objUuid, string value);

        public virtual float colorBlendFactor {
            get {
                float _retVal = UP_SKLabelNode_get_colorBlendFactor(Uuid);
                return _retVal;
            }
            set {
                // Sent as is, with no clamping on the C# side, so the allowed range is set by the
                // native side.
                UP_SKLabelNode_set_colorBlendFactor(Uuid, value);
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern float UP_SKLabelNode_get_colorBlendFactor(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKLabelNode_set_colorBlendFactor(string objUuid, float value);

        public virtual TELREVIK.iOS.Native.UIKit.UIColor fontColor {
            get {
                string _retValUuid = UP_SKLabelNode_get_fontColor(Uuid);
                TELREVIK.iOS.Native.UIKit.UIColor _retVal = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIColor), _retValUuid) as TELREVIK.iOS.Native.UIKit.UIColor;
                return _retVal;
            }
            set {
                // Uses the same null-to-empty-string rule as the color setter.
                UP_SKLabelNode_set_fontColor(Uuid, value != null ? value.Uuid : "");
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern string UP_SKLabelNode_get_fontColor(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKLabelNode_set_fontColor(string objUuid, string value);

        public virtual string fontName {
            get {
                string _retVal = UP_SKLabelNode_get_fontName(Uuid);
                return _retVal;
            }
            set {
                // The string is marshalled directly with no check, so a null name is passed on to
                // native code unchanged.
                UP_SKLabelNode_set_fontName(Uuid, value);
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern string UP_SKLabelNode_get_fontName(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKLabelNode_set_fontName(string objUuid, string value);

        public virtual float fontSize {
            get {
                float _retVal = UP_SKLabelNode_get_fontSize(Uuid);
                return _retVal;
            }
            set {
                // A plain float that reaches native code with no check on the C# side.
                UP_SKLabelNode_set_fontSize(Uuid, value);
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern float UP_SKLabelNode_get_fontSize(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKLabelNode_set_fontSize(string objUuid, float value);

        public virtual SKLabelHorizontalAlignmentMode horizontalAlignmentMode {
            get {
                int _retVal = UP_SKLabelNode_get_horizontalAlignmentMode(Uuid);
                return (SKLabelHorizontalAlignmentMode)_retVal;
            }
            set {
                // Sent as the enum's underlying int, so the C# enum values must match the native
                // ones.
                UP_SKLabelNode_set_horizontalAlignmentMode(Uuid, (int)value);
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern int UP_SKLabelNode_get_horizontalAlignmentMode(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKLabelNode_set_horizontalAlignmentMode(string objUuid, int value);

        public virtual string text {
            get {
                string _retVal = UP_SKLabelNode_get_text(Uuid);
                return _retVal;
            }
            set {
                // Passed directly as a marshalled string with no serialization step.
                UP_SKLabelNode_set_text(Uuid, value);
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern string UP_SKLabelNode_get_text(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKLabelNode_set_text(string objUuid, string value);

        public virtual SKLabelVerticalAlignmentMode verticalAlignmentMode {
            get {
                int _retVal = UP_SKLabelNode_get_verticalAlignmentMode(Uuid);
                return (SKLabelVerticalAlignmentMode)_retVal;
            }
            set {
                // Marshalled as int in the same way as horizontalAlignmentMode.
                UP_SKLabelNode_set_verticalAlignmentMode(Uuid, (int)value);
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern int UP_SKLabelNode_get_verticalAlignmentMode(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKLabelNode_set_verticalAlignmentMode(string objUuid, int value);

        #endregion
        #region Class/static methods

        public SKLabelNode(string fontName) : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
            // Creates the label with the given font name in one native call, instead of creating
            // it first and then setting fontName.
            string uuid = UP_SKLabelNode_alloc_initWithFontNamed_("SKLabelNode", fontName);
            if (uuid != null && uuid.Length > 0) {
                _Init("SKLabelNode", uuid);
            }else{
                _uuid = null;
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern string UP_SKLabelNode_alloc_initWithFontNamed_(string className, string fontName);

        public new static bool InstancesRespondToSelector(string selectorName) {
            // Fixes the class name to "SKLabelNode", so the query is about this class and not
            // about the base class.
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("SKLabelNode", selectorName);
        }

        public static SKLabelNode Node() {
            // A static factory: native code creates the node and returns only its handle, and the
            // wrapper is then made through _ObjectCache._Create, not by a constructor that calls
            // _Init.
            string _retValUuid = UP_SKLabelNode_node();
            SKLabelNode _retVal = _ObjectCache._Create(typeof(SKLabelNode), _retValUuid) as SKLabelNode;
            return _retVal;
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern string UP_SKLabelNode_node();

        #endregion
    }
}
