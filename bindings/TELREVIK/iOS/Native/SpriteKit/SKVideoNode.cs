/*
 * Wraps a native SpriteKit video node as an SKNode subclass, with the native object named by the
 * Uuid string. Constructors ask native code to allocate from a file name, a URL or plain init, and
 * they bind only when a non-empty identifier comes back. Geometry properties cross the boundary as
 * serialized strings through _Serializer, while Play and Pause are direct calls on the native
 * object. The static constructor reads _SpriteKitInit._initialized so that native setup runs
 * before first use.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using TELREVIK.Utils;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// The SKVideoNode class is a concrete subclass of SKNode that enables you to play video content 
    /// inside a SpriteKit scene. Because a SKVideoNode is an ordinary instance of SKNode, you can move, scale, 
    /// rotate, add SKActions to, add a physics body to, and otherwise manipulate a SKVideoNode instance just as 
    /// you would any other node.
    /// </summary>
    /// <remarks>
    /// Initialization
    /// To initialize an SKVideoNode object, use one of the following methods:
    /// initWithVideoFileNamed:
    /// initWithVideoURL:
    /// </remarks>
    public class SKVideoNode : SKNode
    {
        /// <summary>
        /// Point and size values travel as strings; _Serializer converts between those strings and
        /// Vector2 or Size on the managed side.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_SKVideoNode_get_anchorPoint")]
        protected static extern /* CGPOINT_ID */ string UP_SKVideoNode_get_anchorPoint(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKVideoNode_set_anchorPoint")]
        protected static extern /* void */ void UP_SKVideoNode_set_anchorPoint(/* CLASS_ID */ string objUuid, /* CGPOINT_ID */ string value);

        [DllImport ("__Internal", EntryPoint="UP_SKVideoNode_get_size")]
        protected static extern /* SIZE_ID */ string UP_SKVideoNode_get_size(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKVideoNode_set_size")]
        protected static extern /* void */ void UP_SKVideoNode_set_size(/* CLASS_ID */ string objUuid, /* SIZE_ID */ string value);

        [DllImport ("__Internal", EntryPoint="UP_SKVideoNode_alloc_initWithVideoFileNamed_")]
        protected static extern /* CLASS_ID */ string UP_SKVideoNode_alloc_initWithVideoFileNamed_(/* CLASS_NAME */ string className, /* BASIC_TYPE */ string videoFile);

        [DllImport ("__Internal", EntryPoint="UP_SKVideoNode_alloc_initWithVideoURL_")]
        protected static extern /* CLASS_ID */ string UP_SKVideoNode_alloc_initWithVideoURL_(/* CLASS_NAME */ string className, /* CLASS_ID */ string url);

        [DllImport ("__Internal", EntryPoint="UP_SKVideoNode_pause")]
        protected static extern /* void */ void UP_SKVideoNode_pause(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKVideoNode_play")]
        protected static extern /* void */ void UP_SKVideoNode_play(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKVideoNode_node")]
        protected static extern /* CLASS_ID */ string UP_SKVideoNode_node();

        /// <summary>
        /// Touching the flag runs _SpriteKitInit's static constructor first; the empty branch
        /// itself does nothing.
        /// </summary>
        static SKVideoNode()
        {
            if (_SpriteKitInit._initialized)
            {
                // empty
            }
        }

        public SKVideoNode(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        public SKVideoNode(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("SKVideoNode", uuid);
        }

        /// <summary>
        /// Plain init. On a null or empty identifier, _Init is skipped and _uuid stays null; the
        /// same check guards the file and URL constructors below.
        /// </summary>
        public SKVideoNode()
            : base(_newHelper)
        {
            string uuid = UP_NSObject_alloc_init("SKVideoNode");
            if (uuid != null && uuid.Length > 0)
                _Init("SKVideoNode", uuid);
            else
                _uuid = null;
        }

        public new static bool ClassExists
        {
            get
            { return InstancesRespondToSelector("init"); }
        }

        /// <summary>
        /// The getter deserializes the native string and casts it to Vector2, so a result of any
        /// other type, or null, throws. The setter serializes value before the call.
        /// </summary>
        public virtual Vector2 anchorPoint
        {
            get
            {
                Vector2 ret_value = (Vector2)_Serializer._Deserialize(UP_SKVideoNode_get_anchorPoint(Uuid));
                return ret_value;
            }
            set
            { UP_SKVideoNode_set_anchorPoint(Uuid, _Serializer._Serialize(value)); }
        }

        /// <summary>
        /// Same serialize round trip as anchorPoint, but cast to Size.
        /// </summary>
        public virtual Size size
        {
            get
            {
                Size ret_value = (Size)_Serializer._Deserialize(UP_SKVideoNode_get_size(Uuid));
                return ret_value;
            }
            set
            { UP_SKVideoNode_set_size(Uuid, _Serializer._Serialize(value)); }
        }

        /// <summary>
        /// The class name and videoFile are passed to native code unchanged.
        /// </summary>
        public SKVideoNode(/* BASIC_TYPE */ string videoFile)
            : base(_newHelper)
        {
            string uuid = UP_SKVideoNode_alloc_initWithVideoFileNamed_("SKVideoNode", videoFile);
            if (uuid != null && uuid.Length > 0)
                _Init("SKVideoNode", uuid);
            else
                _uuid = null;
        }

        /// <summary>
        /// A null url is sent as an empty identifier string rather than rejected here.
        /// </summary>
        public SKVideoNode(/* CLASS_REF */ NSURL url)
            : base(_newHelper)
        {
            string uuid = UP_SKVideoNode_alloc_initWithVideoURL_("SKVideoNode", (url != null ? ((_IosBaseClass)url).Uuid : ""));
            if (uuid != null && uuid.Length > 0)
                _Init("SKVideoNode", uuid);
            else
                _uuid = null;
        }

        /// <summary>
        /// Uses the fixed name "SKVideoNode" for the selector check that ClassExists relies on.
        /// </summary>
        public new static bool InstancesRespondToSelector(string selectorName)
        {
            return UP_NSObject_instancesRespondToSelector("SKVideoNode", selectorName);
        }

        /// <summary>
        /// Factory: the native identifier is mapped through _ObjectCache._Create, and the as cast
        /// returns null if the result is not an SKVideoNode.
        /// </summary>
        public static SKVideoNode Node()
        {
            string _ccall_ret_value = UP_SKVideoNode_node();
            object _oc = _ObjectCache._Create(typeof(SKVideoNode), _ccall_ret_value);
            SKVideoNode ret_value = (_oc as SKVideoNode);
            return ret_value;
        }

        /// <summary>
        /// Direct native call on Uuid with no managed state change; Play below works the same way.
        /// </summary>
        public virtual void Pause()
        {
            UP_SKVideoNode_pause(Uuid);
        }

        public virtual void Play()
        {
            UP_SKVideoNode_play(Uuid);
        }
    }
}
