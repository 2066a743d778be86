/*
 * Wraps a native SpriteKit view as a UIView subclass whose members forward to exported C functions
 * keyed by the view's Uuid. Settings and debug flags are plain get/set round trips, and points are
 * serialized to strings through _Serializer. Scenes or textures are returned as identifiers that
 * _ObjectCache._Create turns into managed wrappers. Scenes, transitions and nodes passed in are
 * sent as their Uuid strings, and null is sent as an empty string. Reading
 * _SpriteKitInit._initialized in the static constructor makes native SpriteKit setup run before
 * any of these calls.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.SpriteKit
{
    public class SKView : UIView
    {
        /// <summary>
        /// Accessor pairs take the view's identifier as objUuid; bool and int values cross the
        /// boundary directly.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_SKView_get_asynchronous")]
        protected static extern /* BASIC_TYPE */ bool UP_SKView_get_asynchronous(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKView_set_asynchronous")]
        protected static extern /* void */ void UP_SKView_set_asynchronous(/* CLASS_ID */ string objUuid, /* BASIC_TYPE */ bool value);

        [DllImport ("__Internal", EntryPoint="UP_SKView_get_frameInterval")]
        protected static extern /* BASIC_TYPE */ int UP_SKView_get_frameInterval(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKView_set_frameInterval")]
        protected static extern /* void */ void UP_SKView_set_frameInterval(/* CLASS_ID */ string objUuid, /* BASIC_TYPE */ int value);

        [DllImport ("__Internal", EntryPoint="UP_SKView_get_ignoresSiblingOrder")]
        protected static extern /* BASIC_TYPE */ bool UP_SKView_get_ignoresSiblingOrder(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKView_set_ignoresSiblingOrder")]
        protected static extern /* void */ void UP_SKView_set_ignoresSiblingOrder(/* CLASS_ID */ string objUuid, /* BASIC_TYPE */ bool value);

        [DllImport ("__Internal", EntryPoint="UP_SKView_get_paused")]
        protected static extern /* BASIC_TYPE */ bool UP_SKView_get_paused(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKView_set_paused")]
        protected static extern /* void */ void UP_SKView_set_paused(/* CLASS_ID */ string objUuid, /* BASIC_TYPE */ bool value);

        /// <summary>
        /// The scene getter has no setter counterpart; scenes are set through the presentScene
        /// functions.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_SKView_get_scene")]
        protected static extern /* CLASS_ID */ string UP_SKView_get_scene(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKView_get_showsDrawCount")]
        protected static extern /* BASIC_TYPE */ bool UP_SKView_get_showsDrawCount(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKView_set_showsDrawCount")]
        protected static extern /* void */ void UP_SKView_set_showsDrawCount(/* CLASS_ID */ string objUuid, /* BASIC_TYPE */ bool value);

        [DllImport ("__Internal", EntryPoint="UP_SKView_get_showsFPS")]
        protected static extern /* BASIC_TYPE */ bool UP_SKView_get_showsFPS(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKView_set_showsFPS")]
        protected static extern /* void */ void UP_SKView_set_showsFPS(/* CLASS_ID */ string objUuid, /* BASIC_TYPE */ bool value);

        [DllImport ("__Internal", EntryPoint="UP_SKView_get_showsNodeCount")]
        protected static extern /* BASIC_TYPE */ bool UP_SKView_get_showsNodeCount(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKView_set_showsNodeCount")]
        protected static extern /* void */ void UP_SKView_set_showsNodeCount(/* CLASS_ID */ string objUuid, /* BASIC_TYPE */ bool value);

        /// <summary>
        /// Point conversion takes and returns a serialized point string, plus the scene identifier.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_SKView_convertPoint_fromScene_")]
        protected static extern /* CGPOINT_ID */ string UP_SKView_convertPoint_fromScene_(/* CLASS_ID */ string objUuid, /* CGPOINT_ID */ string point, /* CLASS_ID */ string scene);

        [DllImport ("__Internal", EntryPoint="UP_SKView_convertPoint_toScene_")]
        protected static extern /* CGPOINT_ID */ string UP_SKView_convertPoint_toScene_(/* CLASS_ID */ string objUuid, /* CGPOINT_ID */ string point, /* CLASS_ID */ string scene);

        /// <summary>
        /// Presentation functions take scene and transition identifiers and return nothing.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_SKView_presentScene_")]
        protected static extern /* void */ void UP_SKView_presentScene_(/* CLASS_ID */ string objUuid, /* CLASS_ID */ string scene);

        [DllImport ("__Internal", EntryPoint="UP_SKView_presentScene_transition_")]
        protected static extern /* void */ void UP_SKView_presentScene_transition_(/* CLASS_ID */ string objUuid, /* CLASS_ID */ string scene, /* CLASS_ID */ string transition);

        [DllImport ("__Internal", EntryPoint="UP_SKView_textureFromNode_")]
        protected static extern /* CLASS_ID */ string UP_SKView_textureFromNode_(/* CLASS_ID */ string objUuid, /* CLASS_ID */ string node);

        /// <summary>
        /// The read of _initialized triggers _SpriteKitInit's static constructor; the empty body
        /// does nothing else.
        /// </summary>
        static SKView()
        {
            if (_SpriteKitInit._initialized)
            {
                // empty
            }
        }

        /// <summary>
        /// Forwards the helper only, with no native allocation and no _Init.
        /// </summary>
        public SKView(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        /// <summary>
        /// Binds to an existing native view by passing the class name and the given uuid to _Init.
        /// </summary>
        public SKView(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("SKView", uuid);
        }

        /// <summary>
        /// Plain alloc/init. A null or empty identifier leaves _uuid null instead of calling _Init,
        /// as in the frame constructor.
        /// </summary>
        public SKView()
            : base(_newHelper)
        {
            string uuid = UP_NSObject_alloc_init("SKView");
            if (uuid != null && uuid.Length > 0)
                _Init("SKView", uuid);
            else
                _uuid = null;
        }

        /// <summary>
        /// Checks native support for init on SKView through the hiding InstancesRespondToSelector
        /// below.
        /// </summary>
        public new static bool ClassExists
        {
            get
            { return InstancesRespondToSelector("init"); }
        }

        /// <summary>
        /// Reads and writes the native asynchronous flag with no managed copy.
        /// </summary>
        public virtual bool asynchronous
        {
            get
            {
                bool ret_value = UP_SKView_get_asynchronous(Uuid);
                return ret_value;
            }
            set
            { UP_SKView_set_asynchronous(Uuid, value); }
        }

        /// <summary>
        /// The int is passed through unchanged with no range check here, so any value reaches
        /// native code.
        /// </summary>
        public virtual int frameInterval
        {
            get
            {
                int ret_value = UP_SKView_get_frameInterval(Uuid);
                return ret_value;
            }
            set
            { UP_SKView_set_frameInterval(Uuid, value); }
        }

        public virtual bool ignoresSiblingOrder
        {
            get
            {
                bool ret_value = UP_SKView_get_ignoresSiblingOrder(Uuid);
                return ret_value;
            }
            set
            { UP_SKView_set_ignoresSiblingOrder(Uuid, value); }
        }

        /// <summary>
        /// Each read asks native code, so the value reflects changes made natively since the last
        /// read.
        /// </summary>
        public virtual bool paused
        {
            get
            {
                bool ret_value = UP_SKView_get_paused(Uuid);
                return ret_value;
            }
            set
            { UP_SKView_set_paused(Uuid, value); }
        }

        /// <summary>
        /// Read-only: the identifier from native code is mapped through _ObjectCache._Create, and
        /// the as cast yields null when the result is not an SKScene.
        /// </summary>
        public virtual /* CLASS_REF */ SKScene scene
        {
            get
            {
                string _ccall_ret_value = UP_SKView_get_scene(Uuid);
                object _oc = _ObjectCache._Create(typeof(SKScene), _ccall_ret_value);
                SKScene ret_value = (_oc as SKScene);
                return ret_value;
            }
        }

        /// <summary>
        /// The three show flags follow the same round trip, with nothing kept on the managed side.
        /// </summary>
        public virtual bool showsDrawCount
        {
            get
            {
                bool ret_value = UP_SKView_get_showsDrawCount(Uuid);
                return ret_value;
            }
            set
            { UP_SKView_set_showsDrawCount(Uuid, value); }
        }

        public virtual bool showsFPS
        {
            get
            {
                bool ret_value = UP_SKView_get_showsFPS(Uuid);
                return ret_value;
            }
            set
            { UP_SKView_set_showsFPS(Uuid, value); }
        }

        public virtual bool showsNodeCount
        {
            get
            {
                bool ret_value = UP_SKView_get_showsNodeCount(Uuid);
                return ret_value;
            }
            set
            { UP_SKView_set_showsNodeCount(Uuid, value); }
        }

        /// <summary>
        /// Uses the UIView initWithFrame entry point with SKView as the class name, after
        /// serializing frame to a string.
        /// </summary>
        public SKView(Rect frame)
            : base(_newHelper)
        {
            string uuid = UP_UIView_alloc_initWithFrame_("SKView", _Serializer._Serialize(frame));
            if (uuid != null && uuid.Length > 0)
                _Init("SKView", uuid);
            else
                _uuid = null;
        }

        /// <summary>
        /// The fixed name "SKView" is sent, so the answer concerns this class rather than a
        /// subclass.
        /// </summary>
        public new static bool InstancesRespondToSelector(string selectorName)
        {
            return UP_NSObject_instancesRespondToSelector("SKView", selectorName);
        }

        /// <summary>
        /// point is serialized and scene is sent as its Uuid, or an empty string when null. The
        /// result string is deserialized and cast to Vector2, which throws if it is not one.
        /// </summary>
        public virtual Vector2 ConvertPointFromScene(Vector2 point, /* CLASS_REF */ SKScene scene)
        {
            Vector2 ret_value = (Vector2)_Serializer._Deserialize(UP_SKView_convertPoint_fromScene_(Uuid, _Serializer._Serialize(point), (scene != null ? ((_IosBaseClass)scene).Uuid : "")));
            return ret_value;
        }

        /// <summary>
        /// The reverse direction of ConvertPointFromScene, with the same serialization and casts.
        /// </summary>
        public virtual Vector2 ConvertPointToScene(Vector2 point, /* CLASS_REF */ SKScene scene)
        {
            Vector2 ret_value = (Vector2)_Serializer._Deserialize(UP_SKView_convertPoint_toScene_(Uuid, _Serializer._Serialize(point), (scene != null ? ((_IosBaseClass)scene).Uuid : "")));
            return ret_value;
        }

        /// <summary>
        /// A null scene is sent as an empty identifier rather than refused here.
        /// </summary>
        public virtual void PresentScene(/* CLASS_REF */ SKScene scene)
        {
            UP_SKView_presentScene_(Uuid, (scene != null ? ((_IosBaseClass)scene).Uuid : ""));
        }

        /// <summary>
        /// Both arguments become identifiers, each empty when null; the transition can be, for
        /// example, one made by SKTransition.Fade(0.5).
        /// </summary>
        public virtual void PresentScene(/* CLASS_REF */ SKScene scene, /* CLASS_REF */ SKTransition transition)
        {
            UP_SKView_presentScene_transition_(Uuid, (scene != null ? ((_IosBaseClass)scene).Uuid : ""), (transition != null ? ((_IosBaseClass)transition).Uuid : ""));
        }

        /// <summary>
        /// Native code returns a texture identifier for the node's identifier, and it is wrapped
        /// through the cache; the as cast gives null for any result that is not an SKTexture.
        /// </summary>
        public virtual /* CLASS_REF */ SKTexture Texture(/* CLASS_REF */ SKNode node)
        {
            string _ccall_ret_value = UP_SKView_textureFromNode_(Uuid, (node != null ? ((_IosBaseClass)node).Uuid : ""));
            object _oc = _ObjectCache._Create(typeof(SKTexture), _ccall_ret_value);
            SKTexture ret_value = (_oc as SKTexture);
            return ret_value;
        }
    }
}
