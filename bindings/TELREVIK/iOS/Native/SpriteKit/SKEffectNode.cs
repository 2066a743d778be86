/*
 * Wraps a native SpriteKit effect node that lives on the native side and is addressed by a string
 * uuid. Each property getter and setter passes that uuid to a native export declared at the bottom
 * and converts the result: an int becomes SKBlendMode, and a returned uuid goes through
 * _ObjectCache._Create to get a CIFilter wrapper. Instances come from the parameterless
 * constructor, which allocates natively, or from Node, or from the helper constructors. The static
 * constructor reads the SpriteKit init flag before any member runs.
 */
namespace TELREVIK.iOS.Native.SpriteKit
{
    using System.Runtime.InteropServices;
    using TELREVIK.iOS.Native;
    using TELREVIK.iOS.Native.CoreImage;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.Internals;

    public class SKEffectNode : SKNode
    {
        static SKEffectNode()
        {
            // Reading the flag makes sure the SpriteKit bindings are initialized.
            if (_SpriteKitInit._initialized) { }
        }

        // ---- Constructors -----

        public SKEffectNode(_IosBaseClass._NewHelper helper)  : base(helper) { }

        /// <summary>
        /// Binds the wrapper to an existing native object by its uuid instead of allocating a new
        /// one.
        /// </summary>
        public SKEffectNode(_IosBaseClass._NewHelper helper, string uuid)  : base(helper)
            { _Init("SKEffectNode", uuid); }

        public SKEffectNode() : base(_newHelper)
        {
            var uuid = UP_NSObject_alloc_init("SKEffectNode");
            // If native allocation returns null or an empty uuid, _Init is skipped and _uuid is
            // left null, so the wrapper has no native object behind it.
            if (uuid != null && uuid.Length > 0)
                _Init("SKEffectNode", uuid);
            else
                _uuid = null;
        }

        // ---- Class methods ----

        public static bool ClassExists
            { get { return InstancesRespondToSelector("init"); } }


        // ---- Instance properties ----

        public virtual SKBlendMode blendMode
        {
            // The native int is cast straight to SKBlendMode, with no check that it is a defined
            // member.
            get { var ret = UP_SKEffectNode_get_blendMode(Uuid); return (SKBlendMode)ret; }
            set { UP_SKEffectNode_set_blendMode(Uuid, (int)value); }
        }

        public virtual CIFilter filter
        {
            get { var ret = UP_SKEffectNode_get_filter(Uuid); var ret2 = _ObjectCache
                ._Create(typeof(CIFilter), ret) as CIFilter; return ret2; }
            // Clearing the filter with null sends an empty string, since the native call takes a
            // uuid string.
            set { UP_SKEffectNode_set_filter(Uuid, value != null ? value.Uuid : ""); }
        }

        public virtual bool shouldCenterFilter
        {
            get { return UP_SKEffectNode_get_shouldCenterFilter(Uuid); }
            set { UP_SKEffectNode_set_shouldCenterFilter(Uuid, value); }
        }

        public virtual bool shouldEnableEffects
        {
            get { return UP_SKEffectNode_get_shouldEnableEffects(Uuid); }
            set { UP_SKEffectNode_set_shouldEnableEffects(Uuid, value); }
        }

        public virtual bool shouldRasterize
        {
            get { return UP_SKEffectNode_get_shouldRasterize(Uuid); }
            set { UP_SKEffectNode_set_shouldRasterize(Uuid, value); }
        }


        // ---- Class methods (Static methods) ----

        public static bool InstancesRespondToSelector(string selectorName)
        {
            // Always queries the native class named SKEffectNode, even when called for a subclass.
            return NSObject.UP_NSObject_instancesRespondToSelector("SKEffectNode", selectorName);
        }


        // ---- Constructors ----

        public static SKEffectNode Node()
        {
            var ret = UP_SKEffectNode_node();
            var ret2 = _ObjectCache._Create(typeof(SKEffectNode), ret) as SKEffectNode;
            return ret2;
        }


        // ---- DllImports ----

        [DllImport("__Internal")] protected static extern int UP_SKEffectNode_get_blendMode(string objUuid);
        /// <summary>
        /// "__Internal" resolves these exports from code statically linked into the iOS app binary.
        /// </summary>
        [DllImport("__Internal")] protected static extern void UP_SKEffectNode_set_blendMode(string objUuid, int value);
        [DllImport("__Internal")] protected static extern string UP_SKEffectNode_get_filter(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKEffectNode_set_filter(string objUuid, string value);
        [DllImport("__Internal")] protected static extern bool UP_SKEffectNode_get_shouldCenterFilter(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKEffectNode_set_shouldCenterFilter(string objUuid, bool value);
        [DllImport("__Internal")] protected static extern bool UP_SKEffectNode_get_shouldEnableEffects(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKEffectNode_set_shouldEnableEffects(string objUuid, bool value);
        [DllImport("__Internal")] protected static extern bool UP_SKEffectNode_get_shouldRasterize(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKEffectNode_set_shouldRasterize(string objUuid, bool value);
        /// <summary>
        /// Returns the new node's uuid, which Node wraps through the object cache.
        /// </summary>
        [DllImport("__Internal")] protected static extern string UP_SKEffectNode_node();
    }
}
