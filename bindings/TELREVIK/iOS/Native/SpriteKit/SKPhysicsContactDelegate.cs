using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.SpriteKit {
    /// <summary>
    /// Base of a physics world's contact delegate.
    /// </summary>
    public class SKPhysicsContactDelegate : _IosBaseDelegate {

        static SKPhysicsContactDelegate() {
            if (_SpriteKitInit._initialized) {}
        }

        /// <summary>
        /// Binds to the native helper class UP_SKPhysicsContactDelegate.
        /// </summary>
        public SKPhysicsContactDelegate() : base(_IosBaseClass._newHelper, "UP_SKPhysicsContactDelegate") {}

        protected SKPhysicsContactDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}
    }
}
