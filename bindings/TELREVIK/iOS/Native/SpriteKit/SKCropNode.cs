/*
 * Wraps the native crop node as an SKNode subclass that adds a maskNode property and a Node
 * factory. Node references cross the native boundary as uuid strings.
 */
using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.SpriteKit {
    public class SKCropNode : SKNode {
        [DllImport("__Internal")]
        protected extern static string UP_SKCropNode_get_maskNode(string objUuid);
        [DllImport("__Internal")]
        protected extern static void UP_SKCropNode_set_maskNode(string objUuid, string value);

        /// <summary>
        /// Forces _SpriteKitInit's static initializer to run before first use.
        /// </summary>
        static SKCropNode() { if (_SpriteKitInit._initialized) {} }
        /// <internalonly/>
        public SKCropNode(_NewHelper helper) : base(helper) {}
        /// <internalonly/>
        public SKCropNode(_NewHelper helper, string uuid) : base(helper) { _Init("SKCropNode", uuid); }

        /// <summary>
        /// A null or empty uuid from alloc/init leaves the wrapper with _uuid null.
        /// </summary>
        public SKCropNode() : base(_newHelper) {
            string uuid_ = UP_NSObject_alloc_init("SKCropNode");
            if(uuid_ != null && uuid_.Length>0) { _Init("SKCropNode", uuid_);}
            else {_uuid=null;}
        }

        public static bool ClassExists { get { return SKCropNode.InstancesRespondToSelector("init"); } }
        /// <summary>
        /// The getter wraps the returned uuid as an SKNode through _ObjectCache. The setter sends
        /// "" for a null node.
        /// </summary>
        public virtual SKNode maskNode { get {
            string tmp = UP_SKCropNode_get_maskNode(Uuid);
            return _ObjectCache._Create(typeof(SKNode), tmp) as SKNode;
            }
            set { UP_SKCropNode_set_maskNode(Uuid, (value != null) ? value.Uuid : ""); } }
        public static new bool InstancesRespondToSelector(string selectorName) {
            return NSObject.UP_NSObject_instancesRespondToSelector("SKCropNode", selectorName);
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKCropNode_node();
        /// <summary>
        /// Wraps the native result as an SKCropNode; the as cast yields null if the cached wrapper
        /// is another type.
        /// </summary>
        public static SKCropNode Node() {
            string uuid = UP_SKCropNode_node();
            return _ObjectCache._Create(typeof(SKCropNode), uuid) as SKCropNode;
        }
    }
}
