using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.SpriteKit {
    /// <summary>
    /// The physics body of a node, which joints and the physics world refer to by its Uuid.
    /// </summary>
    public class SKPhysicsBody : NSObject {
        static SKPhysicsBody() {
            if (_SpriteKitInit._initialized) {}
        }

        public SKPhysicsBody(_IosBaseClass._NewHelper helper) : base(helper) {}

        public SKPhysicsBody(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("SKPhysicsBody", uuid);
        }

        public SKPhysicsBody() : base(_IosBaseClass._newHelper) {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("SKPhysicsBody");
            if (uuid != null && uuid.Length > 0) {
                _Init("SKPhysicsBody", uuid);
            } else {
                _uuid = null;
            }
        }
    }
}
