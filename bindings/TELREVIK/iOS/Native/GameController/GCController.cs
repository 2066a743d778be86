/*
 * Wraps a native game controller by handle. Its static constructor reads
 * _GameControllerInit._initialized so that class's static initialization has run, and its
 * constructors either bind an existing handle or allocate a new object.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameController {
    /// <summary>
    /// A connected game controller, as a gamepad profile reports it.
    /// </summary>
    public class GCController : NSObject {
        static GCController() {
            if (_GameControllerInit._initialized) {}
        }

        public GCController(_IosBaseClass._NewHelper helper) : base(helper) {}

        public GCController(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("GCController", uuid);
        }

        public GCController() : base(_IosBaseClass._newHelper) {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("GCController");
            // A null or empty handle from allocation leaves _uuid null.
            if (uuid != null && uuid.Length > 0) {
                _Init("GCController", uuid);
            } else {
                _uuid = null;
            }
        }
    }
}
