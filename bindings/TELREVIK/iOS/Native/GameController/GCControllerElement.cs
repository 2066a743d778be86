/*
 * Base wrapper shared by GCControllerButtonInput and GCControllerDirectionPad. Its helper-only
 * constructor binds nothing, which lets those subclasses call _Init with their own class name.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameController {
    /// <summary>
    /// Base of a gamepad's buttons and direction pads.
    /// </summary>
    public class GCControllerElement : NSObject {
        static GCControllerElement() {
            // Reading this field makes _GameControllerInit's static initialization run before this
            // element type is first used.
            if (_GameControllerInit._initialized) {}
        }

        public GCControllerElement(_IosBaseClass._NewHelper helper) : base(helper) {}

        public GCControllerElement(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("GCControllerElement", uuid);
        }

        public GCControllerElement() : base(_IosBaseClass._newHelper) {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("GCControllerElement");
            if (uuid != null && uuid.Length > 0) {
                _Init("GCControllerElement", uuid);
            } else {
                _uuid = null;
            }
        }
    }
}
