/*
 * Wraps a native direction pad beneath GCControllerElement, following the same pattern: the base
 * gets only the helper, and binding or allocation uses the name GCControllerDirectionPad.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameController {
    /// <summary>
    /// A direction pad or thumbstick of a gamepad.
    /// </summary>
    public class GCControllerDirectionPad : GCControllerElement {
        static GCControllerDirectionPad() {
            if (_GameControllerInit._initialized) {}
        }

        public GCControllerDirectionPad(_IosBaseClass._NewHelper helper) : base(helper) {}

        public GCControllerDirectionPad(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("GCControllerDirectionPad", uuid);
        }

        public GCControllerDirectionPad() : base(_IosBaseClass._newHelper) {
            // Asks native code to allocate and initialize an object under this subclass's name
            // rather than the base's name, so the handle matches the class bound by _Init.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("GCControllerDirectionPad");
            if (uuid != null && uuid.Length > 0) {
                _Init("GCControllerDirectionPad", uuid);
            } else {
                _uuid = null;
            }
        }
    }
}
