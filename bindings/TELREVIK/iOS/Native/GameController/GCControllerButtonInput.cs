/*
 * Wraps a native button input beneath GCControllerElement. Each constructor passes only the helper
 * to the base, then binds or allocates under its own class name, GCControllerButtonInput.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameController {
    /// <summary>
    /// A button or trigger of a gamepad.
    /// </summary>
    public class GCControllerButtonInput : GCControllerElement {
        static GCControllerButtonInput() {
            if (_GameControllerInit._initialized) {}
        }

        public GCControllerButtonInput(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// The base constructor received only the helper and binds nothing, so this _Init call is
        /// the only binding and it uses the subclass's name.
        /// </summary>
        public GCControllerButtonInput(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("GCControllerButtonInput", uuid);
        }

        public GCControllerButtonInput() : base(_IosBaseClass._newHelper) {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("GCControllerButtonInput");
            if (uuid != null && uuid.Length > 0) {
                _Init("GCControllerButtonInput", uuid);
            } else {
                _uuid = null;
            }
        }
    }
}
