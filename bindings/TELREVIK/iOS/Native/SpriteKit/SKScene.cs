using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Core;
using TELREVIK.Utils;
using UnityEngine;

namespace TELREVIK.iOS.Native.SpriteKit {
    /// <summary>
    /// Scene wrapper that extends SKEffectNode and adds scene-level state: size, scale mode,
    /// physics world and view. Like the other wrappers, it talks to native code only through its
    /// uuid.
    /// </summary>
    public class SKScene : SKEffectNode {
        // Attributes
        [DllImport("__Internal")] protected static extern string UP_SKScene_get_anchorPoint(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKScene_set_anchorPoint(string objUuid, string value);
        [DllImport("__Internal")] protected static extern string UP_SKScene_get_backgroundColor(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKScene_set_backgroundColor(string objUuid, string value);
        [DllImport("__Internal")] protected static extern string UP_SKScene_get_physicsWorld(string objUuid);
        /// <summary>
        /// Scale mode crosses the boundary as an int. Casting an int to SKSceneScaleMode never
        /// fails in C#, so an unknown native value comes back as an unnamed enum value.
        /// </summary>
        [DllImport("__Internal")] protected static extern int UP_SKScene_get_scaleMode(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKScene_set_scaleMode(string objUuid, int value);
        [DllImport("__Internal")] protected static extern string UP_SKScene_get_size(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKScene_set_size(string objUuid, string value);
        [DllImport("__Internal")] protected static extern string UP_SKScene_get_view(string objUuid);

        // Constructors
        public SKScene(_IosBaseClass._NewHelper helper) : base(helper) {}
        public SKScene(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {_Init("SKScene", uuid);}
        /// <summary>
        /// Plain alloc/init. An empty or null uuid leaves the instance unbound.
        /// </summary>
        public SKScene() : base(_newHelper) {
            string uuid = UP_NSObject_alloc_init("SKScene");
            if (uuid != null && uuid.Length > 0) {
                _Init("SKScene", uuid);
            }
            else _uuid = null;
        }

        // Methods
        [DllImport("__Internal")] protected static extern string UP_SKScene_convertPointFromView_(string objUuid, string point);
        [DllImport("__Internal")] protected static extern string UP_SKScene_convertPointToView_(string objUuid, string point);
        [DllImport("__Internal")] protected static extern void UP_SKScene_didChangeSize_(string objUuid, string oldSize);
        [DllImport("__Internal")] protected static extern void UP_SKScene_didEvaluateActions(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKScene_didMoveToView_(string objUuid, string view);
        [DllImport("__Internal")] protected static extern void UP_SKScene_didSimulatePhysics(string objUuid);
        [DllImport("__Internal")] protected static extern string UP_SKScene_alloc_initWithSize_(string className, string size);
        [DllImport("__Internal")] protected static extern void UP_SKScene_update_(string objUuid, double currentTime);
        [DllImport("__Internal")] protected static extern void UP_SKScene_willMoveFromView_(string objUuid, string view);
        [DllImport("__Internal")] protected static extern string UP_SKScene_node();

        // Ensure class is initialized before calling constructors
        static SKScene() {if (_SpriteKitInit._initialized) {}}

        /// <summary>
        /// Returns true if the class is available on the system, false otherwise
        /// </summary>
        public static bool ClassExists {
            get {
                // True only if native instances of SKScene respond to "init".
                return InstancesRespondToSelector("init");
            }
        }

        #region Attributes
        /// <summary>
        /// The scene anchor point. (read-write,  nonatomic) (not null)
        /// </summary>
        public virtual Vector2 anchorPoint {
            get {
                string ret = UP_SKScene_get_anchorPoint(Uuid);
                // Unboxing to Vector2 throws NullReferenceException if the deserializer returns
                // null, and InvalidCastException if it returns another type.
                return (Vector2)(object)_Serializer._Deserialize(ret);
            }
            set {
                UP_SKScene_set_anchorPoint(Uuid, _Serializer._Serialize(value));
            }
        }
        /// <summary>
        /// The color used to clear the scene immediately before each rendering pass. (read-write,  nonatomic)
        /// </summary>
        public virtual TELREVIK.iOS.Native.UIKit.UIColor backgroundColor {
            get {
                string ret = UP_SKScene_get_backgroundColor(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIColor), ret) as TELREVIK.iOS.Native.UIKit.UIColor;
            }
            set {
                // A null color is sent as an empty string.
                UP_SKScene_set_backgroundColor(Uuid, value==null?"":value.Uuid);
            }
        }
        /// <summary>
        /// The scene's physics world. (read-only,  nonatomic) (not null)
        /// </summary>
        public virtual SKPhysicsWorld physicsWorld {
            get {
                string ret = UP_SKScene_get_physicsWorld(Uuid);
                // Each read asks native code for the world uuid and resolves it through
                // _ObjectCache.
                return _ObjectCache._Create(typeof(SKPhysicsWorld), ret) as SKPhysicsWorld;
            }
        }
        /// <summary>
        /// Determines how scene content is mapped to the Sprite Kit view. (read-write,  nonatomic) (not null)
        /// </summary>
        public virtual SKSceneScaleMode scaleMode {
            get {
                int ret = UP_SKScene_get_scaleMode(Uuid);
                return (SKSceneScaleMode)ret;
            }
            set {
                UP_SKScene_set_scaleMode(Uuid, (int)value);
            }
        }
        /// <summary>
        /// The size of the scene, in points. (read-write,  nonatomic) (not null)
        /// </summary>
        public virtual TELREVIK.Utils.Size size {
            get {
                string ret = UP_SKScene_get_size(Uuid);
                return (TELREVIK.Utils.Size)(object)_Serializer._Deserialize(ret);
            }
            set {
                UP_SKScene_set_size(Uuid, _Serializer._Serialize(value));
            }
        }
        /// <summary>
        /// The view to which this node is presented. (read-only,  nonatomic) (not null)
        /// </summary>
        public virtual SKView view {
            get {
                string ret = UP_SKScene_get_view(Uuid);
                // Yields null when the cache holds no SKView for the returned uuid.
                return _ObjectCache._Create(typeof(SKView), ret) as SKView;
            }
        }
        #endregion

        /// <summary>
        /// Allocates through initWithSize with the size serialized to a string. On a null or empty
        /// uuid, _uuid stays null exactly as in the parameterless constructor.
        /// </summary>
        public SKScene(TELREVIK.Utils.Size size) : base(_newHelper) {
            string uuid = UP_SKScene_alloc_initWithSize_("SKScene", _Serializer._Serialize(size));
            if (uuid != null && uuid.Length > 0) {
                _Init("SKScene", uuid);
            }
            else _uuid = null;
        }

        /// <summary>
        /// Returns YES if there are any methods for a specified object are specified by a given selector; otherwise, NO. (required)
        /// </summary>
        /// <param name="selectorName">A selector identifying a message.</param>
        /// <returns></returns>
        public static bool InstancesRespondToSelector(string selectorName) {
            return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("SKScene", selectorName);
        }

        #region Methods
        /// <summary>
        /// Converts a point from view coordinates to this scene’s coordinate system. (required)
        /// </summary>
        /// <param name="point">Point to be converted.</param>
        /// <returns>Converted point in this scene’s coordinate system.</returns>
        public virtual Vector2 ConvertPointFromView(Vector2 point){
            string ret = UP_SKScene_convertPointFromView_(Uuid, _Serializer._Serialize(point));
            return (Vector2)(object)_Serializer._Deserialize(ret);
        }
        /// <summary>
        /// Converts a point from this scene’s coordinate system to view coordinates. (required)
        /// </summary>
        /// <param name="point">Point to be converted.</param>
        /// <returns>Converted point in view coordinates.</returns>
        public virtual Vector2 ConvertPointToView(Vector2 point){
            string ret = UP_SKScene_convertPointToView_(Uuid, _Serializer._Serialize(point));
            return (Vector2)(object)_Serializer._Deserialize(ret);
        }
        /// <summary>
        /// Called when the scene's size changes. (required)
        /// </summary>
        /// <param name="oldSize">The previous size of the scene.</param>
        public virtual void DidChangeSize(Size oldSize){
            // Forwards to the native scene method. Nothing in this class calls it when the size
            // actually changes.
            UP_SKScene_didChangeSize_(Uuid, _Serializer._Serialize(oldSize));
        }
        /// <summary>
        /// Called after node actions are evaluated. (required)
        /// </summary>
        public virtual void DidEvaluateActions() {
            // Calls the native method directly. The C# override is not invoked from native code
            // here.
            UP_SKScene_didEvaluateActions(Uuid);
        }
        /// <summary>
        /// Called just after the scene is displayed by a view. (required)
        /// </summary>
        /// <param name="view">The view about to present the scene.</param>
        public virtual void DidMoveToView(SKView view){
            // A null view is sent as an empty string.
            UP_SKScene_didMoveToView_(Uuid, view==null?"":view.Uuid);
        }
        /// <summary>
        /// Perform any scene-specific post-simulation tasks. (required)
        /// </summary>
        public virtual void DidSimulatePhysics() {
            UP_SKScene_didSimulatePhysics(Uuid);
        }
        /// <summary>
        /// Prepare the scene to update its contents. (required)
        /// </summary>
        /// <param name="currentTime">The current time.</param>
        public virtual void Update(double currentTime){
            // currentTime is passed through unchanged as a double. No clock is read on this side.
            UP_SKScene_update_(Uuid, currentTime);
        }
        /// <summary>
        /// Called immediately before the scene is removed from a view. (required)
        /// </summary>
        /// <param name="view">The view about to remove the scene.</param>
        public virtual void WillMove(SKView view){
            UP_SKScene_willMoveFromView_(Uuid, view==null?"":view.Uuid);
        }

        /// <summary>
        /// Creates a scene without physics or content. (required)
        /// </summary>
        /// <returns>An empty scene.</returns>
        public new static object Node() {
            // Unlike SKShapeNode.Node, the result is not resolved through _ObjectCache. The caller
            // gets whatever the serializer builds and must cast it.
            string ret = UP_SKScene_node();
            return _Serializer._Deserialize(ret);
        }
        #endregion
    }
}
