/*
 * Wraps a native SpriteKit node that is identified only by a string handle (Uuid), and forwards
 * each property and instance method to a matching P/Invoke entry point. Values cross the boundary
 * as strings. Node and action references travel as their Uuid, with "" sent for null. Points,
 * rects, arrays and dictionaries go through _Serializer, and returned handles are turned back into
 * managed wrappers by _ObjectCache._Create. Block parameters are stored in _CallbackCache next to
 * a static dispatcher; when the native side fires the callback, the dispatcher rebuilds the
 * arguments and runs the user delegate through CoreXT.RunOnMainThread.
 */
using System;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Managed proxy for a native SpriteKit node; every instance member reads Uuid, so the object
    /// needs a handle from _Init before any of them is used.
    /// </summary>
    public class SKNode : UIResponder
    {
        #region P/Invokes 

        /// <summary>
        /// "__Internal" resolves these symbols inside the app's own statically linked binary, as
        /// iOS requires. Every call takes the node's Uuid first, and structured arguments or
        /// results are serialized strings.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_node();
        [DllImport("__Internal")]
        protected static extern float UP_SKNode_get_alpha(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_alpha(string objUuid, float value);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_get_children(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_get_frame(string objUuid);
        [DllImport("__Internal")]
        protected static extern bool UP_SKNode_get_hidden(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_hidden(string objUuid, bool value);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_get_name(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_name(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_get_parent(string objUuid);
        [DllImport("__Internal")]
        protected static extern bool UP_SKNode_get_paused(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_paused(string objUuid, bool value);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_get_physicsBody(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_physicsBody(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_get_position(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_position(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_get_scene(string objUuid);
        [DllImport("__Internal")]
        protected static extern float UP_SKNode_get_speed(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_speed(string objUuid, float value);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_get_userData(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_userData(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern bool UP_SKNode_get_userInteractionEnabled(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_userInteractionEnabled(string objUuid, bool value);
        [DllImport("__Internal")]
        protected static extern float UP_SKNode_get_xScale(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_xScale(string objUuid, float value);
        [DllImport("__Internal")]
        protected static extern float UP_SKNode_get_yScale(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_yScale(string objUuid, float value);
        [DllImport("__Internal")]
        protected static extern float UP_SKNode_get_zPosition(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_zPosition(string objUuid, float value);
        [DllImport("__Internal")]
        protected static extern float UP_SKNode_get_zRotation(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_set_zRotation(string objUuid, float value);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_actionForKey_(string objUuid, string key);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_addChild_(string objUuid, string node);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_calculateAccumulatedFrame(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_childNodeWithName_(string objUuid, string name);
        [DllImport("__Internal")]
        protected static extern bool UP_SKNode_containsPoint_(string objUuid, string p);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_convertPoint_fromNode_(string objUuid, string point, string node);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_convertPoint_toNode_(string objUuid, string point, string node);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_enumerateChildNodesWithName_usingBlock_(string objUuid, string name, string block);
        [DllImport("__Internal")]
        protected static extern bool UP_SKNode_hasActions(string objUuid);
        [DllImport("__Internal")]
        protected static extern bool UP_SKNode_inParentHierarchy_(string objUuid, string parent);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_insertChild_atIndex_(string objUuid, string node, int index);
        [DllImport("__Internal")]
        protected static extern bool UP_SKNode_intersectsNode_(string objUuid, string node);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_nodeAtPoint_(string objUuid, string p);
        [DllImport("__Internal")]
        protected static extern string UP_SKNode_nodesAtPoint_(string objUuid, string p);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_removeActionForKey_(string objUuid, string key);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_removeAllActions(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_removeAllChildren(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_removeChildrenInArray_(string objUuid, string nodes);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_removeFromParent(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_runAction_(string objUuid, string action);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_runAction_completion_(string objUuid, string action, string block);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_runAction_withKey_(string objUuid, string action, string key);
        [DllImport("__Internal")]
        protected static extern void UP_SKNode_setScale_(string objUuid, float scale);

        #endregion 

        #region Static Attributes 

        /// <summary>
        /// Reading _SpriteKitInit._initialized forces that type's static initialization to run
        /// before any SKNode member does; the empty body is deliberate, because only the field
        /// access matters.
        /// </summary>
        static SKNode()
        {
            if (_SpriteKitInit._initialized) { }
        }

        /// <summary>
        /// Passes only the helper to the base and does not call _Init, so instance members have no
        /// handle to use until one is assigned afterwards.
        /// </summary>
        public SKNode (_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        /// <summary>
        /// Binds the wrapper to an existing native object given by uuid instead of allocating a new
        /// one.
        /// </summary>
        public SKNode(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("SKNode", uuid);
        }

        public SKNode():
            base(_IosBaseClass._newHelper)
        {
            // Allocates and initializes a fresh native SKNode and receives its handle as a string.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("SKNode");
            // A null or empty handle means allocation produced nothing, so the wrapper is left
            // without a Uuid rather than registered through _Init.
            if (uuid != null && uuid.Length > 0) {
                _Init("SKNode", uuid);
            }
            else {
                _uuid = null;
            } 
        }

        /// <summary>
        /// Reports whether the native runtime has the class, by asking whether its instances answer
        /// "init".
        /// </summary>
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector("init");
            }
        } 

        #endregion 

        #region Instance Attributes 

        public virtual float alpha {
            get {
                return UP_SKNode_get_alpha(Uuid);
            }

            set {
                UP_SKNode_set_alpha(Uuid, value);
            }

        }

        /// <summary>
        /// Returns whatever the serializer yields; the "as" cast gives null instead of throwing
        /// when the result is not an object array.
        /// </summary>
        public virtual object[] children {
            get {
                return _Serializer._Deserialize(UP_SKNode_get_children(Uuid)) as object[];
            }
        }

        public virtual Rect frame {
            get {
                // The unboxing cast throws if the deserialized value is not a Rect, including when
                // it is null, so the native side must always send a frame.
                return (Rect)_Serializer._Deserialize(UP_SKNode_get_frame(Uuid));
            }
        }

        public virtual bool hidden {
            get {
                return UP_SKNode_get_hidden(Uuid);
            }

            set {
                UP_SKNode_set_hidden(Uuid, value);
            }

        }

        public virtual string name {
            get {
                return UP_SKNode_get_name(Uuid);
            }

            set {
                UP_SKNode_set_name(Uuid, value);
            }

        }

        public virtual SKNode parent {
            get {
                // Gets the parent's handle, and _ObjectCache turns it into a managed wrapper; "as"
                // yields null when the created object is not an SKNode.
                string uuid = UP_SKNode_get_parent(Uuid);
                return _ObjectCache._Create(typeof(SKNode), uuid) as SKNode;;;;
            }
        }

        public virtual bool paused {
            get {
                return UP_SKNode_get_paused(Uuid);
            }

            set {
                UP_SKNode_set_paused(Uuid, value);
            }

        }

        public virtual SKPhysicsBody physicsBody {
            get {
                string uuid = UP_SKNode_get_physicsBody(Uuid);
                return _ObjectCache._Create(typeof(SKPhysicsBody), uuid) as SKPhysicsBody;;;;
            }

            set {
                // Clearing the body by assigning null sends an empty string as the handle.
                UP_SKNode_set_physicsBody(Uuid, value != null ? value.Uuid : "");
            }

        }

        public virtual Vector2 position {
            get {
                // The position arrives as a serialized point string and is unboxed straight to
                // Vector2, so a null result would throw here.
                return (Vector2)_Serializer._Deserialize(UP_SKNode_get_position(Uuid));
            }

            set {
                // The Vector2 is serialized to a string before crossing to native code.
                UP_SKNode_set_position(Uuid, _Serializer._Serialize(value));
            }

        }

        public virtual SKScene scene {
            get {
                string uuid = UP_SKNode_get_scene(Uuid);
                // Creates the wrapper as SKScene, so the result is null when the created object is
                // not an SKScene.
                return _ObjectCache._Create(typeof(SKScene), uuid) as SKScene;;;;
            }
        }

        public virtual float speed {
            get {
                return UP_SKNode_get_speed(Uuid);
            }

            set {
                UP_SKNode_set_speed(Uuid, value);
            }

        }

        public virtual Dictionary<object, object> userData {
            get {
                // Keys and values are typed as object because the serializer chooses their
                // concrete types; a result that is not this dictionary type becomes null.
                return _Serializer._Deserialize(UP_SKNode_get_userData(Uuid)) as Dictionary<object, object>;
            }

            set {
                // Setting the property serializes the whole dictionary on each assignment, so
                // changing the returned dictionary later does not reach the native node.
                UP_SKNode_set_userData(Uuid, _Serializer._Serialize(value));
            }

        }

        public virtual bool userInteractionEnabled {
            get {
                return UP_SKNode_get_userInteractionEnabled(Uuid);
            }

            set {
                UP_SKNode_set_userInteractionEnabled(Uuid, value);
            }

        }

        public virtual float xScale {
            get {
                return UP_SKNode_get_xScale(Uuid);
            }

            set {
                UP_SKNode_set_xScale(Uuid, value);
            }

        }

        public virtual float yScale {
            get {
                return UP_SKNode_get_yScale(Uuid);
            }

            set {
                UP_SKNode_set_yScale(Uuid, value);
            }

        }

        public virtual float zPosition {
            get {
                return UP_SKNode_get_zPosition(Uuid);
            }

            set {
                UP_SKNode_set_zPosition(Uuid, value);
            }

        }

        public virtual float zRotation {
            get {
                return UP_SKNode_get_zRotation(Uuid);
            }

            set {
                UP_SKNode_set_zRotation(Uuid, value);
            }

        } 

        #endregion 

        #region Static Methods 

        /// <summary>
        /// The class name is a fixed literal, so a subclass calling this static still queries
        /// SKNode rather than itself.
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("SKNode", selectorName);
        }

        /// <summary>
        /// Builds a node through the native +node factory, unlike the parameterless constructor,
        /// which goes through alloc/init.
        /// </summary>
        public static SKNode Node()
        {
            string nodeUuid = UP_SKNode_node();
            return _ObjectCache._Create(typeof(SKNode), nodeUuid) as SKNode;;;;
        } 

        #endregion 

        #region Instance Methods 

        public virtual SKAction Action(string key)
        {
            // Looks up the action that is running under key; the handle it returns is wrapped as
            // an SKAction, and the wrapper is null when the created object is not one.
            string actionUuid = UP_SKNode_actionForKey_(Uuid, key);
            return _ObjectCache._Create(typeof(SKAction), actionUuid) as SKAction;;;;
        }

        public virtual void AddChild(SKNode node)
        {
            // A null child is sent as an empty handle, and the native side decides what to do with
            // it.
            UP_SKNode_addChild_(Uuid, node != null ? node.Uuid : "");
        }

        public virtual Rect CalculateAccumulatedFrame()
        {
            // Gets the bounding rect of this node and its descendants as a serialized string, then
            // unboxes it to Rect.
            string frame = UP_SKNode_calculateAccumulatedFrame(Uuid);
            return (Rect)_Serializer._Deserialize(frame);
        }

        public virtual SKNode ChildNode(string name)
        {
            // Searches this node's children for a matching name on the native side and wraps the
            // handle that comes back.
            string nodeUuid = UP_SKNode_childNodeWithName_(Uuid, name);
            return _ObjectCache._Create(typeof(SKNode), nodeUuid) as SKNode;;;;
        }

        public virtual bool ContainsPoint(Vector2 p)
        {
            // The point is serialized and tested natively, in the coordinate space of this node's
            // parent.
            return UP_SKNode_containsPoint_(Uuid, _Serializer._Serialize(p));
        }

        public virtual Vector2 ConvertPointFromNode(Vector2 point, SKNode node)
        {
            // Maps point from node's coordinate space into this node's space; the same
            // serialization path is used in both directions.
            return (Vector2)_Serializer._Deserialize(UP_SKNode_convertPoint_fromNode_(Uuid, _Serializer._Serialize(point), node != null ? node.Uuid : ""));
        }

        public virtual Vector2 ConvertPointToNode(Vector2 point, SKNode node)
        {
            // Mirrors ConvertPointFromNode: point is given in this node's space and the result is
            // in node's space.
            return (Vector2)_Serializer._Deserialize(UP_SKNode_convertPoint_toNode_(Uuid, _Serializer._Serialize(point), node != null ? node.Uuid : ""));
        }

        public virtual void EnumerateChildNodes(string name, Action<SKNode, bool> block)
        {
            // The delegate is registered with its dispatcher and with this node, and the returned
            // cache key is the block argument native code calls back through; a null block sends
            // "".
            UP_SKNode_enumerateChildNodesWithName_usingBlock_(Uuid, name, block != null ? _CallbackCache._Add(_EnumerateChildNodesWithName_UsingBlock__BlockCallback, block, this) : "");
        }

        /// <summary>
        /// Called with the arguments of one native block invocation; it hands the work to the main
        /// thread and returns null immediately, so the return value never carries a result from the
        /// user callback.
        /// </summary>
        private static object _EnumerateChildNodesWithName_UsingBlock__BlockCallback(Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            CoreXT.RunOnMainThread(() => {
                var callback = _callbackGeneric as Action<SKNode, bool>;
                // args["node"] is a handle string; "as string" makes a non-string entry become
                // null before the wrapper is created.
                var node_ = _ObjectCache._Create(typeof(SKNode), args["node"] as string) as SKNode;;;;
                // Convert.ChangeType accepts any value that converts to bool, so a numeric stop of
                // 0 becomes false and 1 becomes true.
                var stop = (bool) Convert.ChangeType(args["stop"], typeof(bool));
                callback.Invoke(node_, stop);
            }
            );
            return null;
        }

        public virtual bool HasActions()
        {
            return UP_SKNode_hasActions(Uuid);
        }

        public virtual bool InParentHierarchy(SKNode parent)
        {
            // Sends the candidate ancestor's handle, or "" for null, and returns the native
            // answer.
            return UP_SKNode_inParentHierarchy_(Uuid, parent != null ? parent.Uuid : "");
        }

        public virtual void InsertChild(SKNode node, int index)
        {
            // index is passed unchecked, so range rules are enforced by the native side.
            UP_SKNode_insertChild_atIndex_(Uuid, node != null ? node.Uuid : "", index);
        }

        public virtual bool IntersectsNode(SKNode node)
        {
            // Intersection is computed natively from the two nodes' frames; a null node is sent as
            // "".
            return UP_SKNode_intersectsNode_(Uuid, node != null ? node.Uuid : "");
        }

        public virtual SKNode NodeAtPoint(Vector2 p)
        {
            // Returns a single node under p, wrapped through _ObjectCache in the same way as the
            // other handle results.
            string uuid = UP_SKNode_nodeAtPoint_(Uuid, _Serializer._Serialize(p));
            return _ObjectCache._Create(typeof(SKNode), uuid) as SKNode;;;;
        }

        public virtual object[] NodesAtPoint(Vector2 p)
        {
            // Unlike NodeAtPoint, this returns a serialized array, and its elements are whatever
            // objects the serializer produces for the nodes.
            string nodes = UP_SKNode_nodesAtPoint_(Uuid, _Serializer._Serialize(p));
            return _Serializer._Deserialize(nodes) as object[];
        }

        public virtual void RemoveAction(string key)
        {
            // Stops and removes only the action that was started under key, which pairs with
            // RunAction(action, key).
            UP_SKNode_removeActionForKey_(Uuid, key);
        }

        public virtual void RemoveAllActions()
        {
            UP_SKNode_removeAllActions(Uuid);
        }

        public virtual void RemoveAllChildren()
        {
            UP_SKNode_removeAllChildren(Uuid);
        }

        /// <summary>
        /// The whole array is serialized into one string, so its elements must be values the
        /// serializer can encode.
        /// </summary>
        public virtual void RemoveChildrenInArray(object[] nodes)
        {
            UP_SKNode_removeChildrenInArray_(Uuid, _Serializer._Serialize(nodes));
        }

        public virtual void RemoveFromParent()
        {
            // Detaches this node from its parent on the native side; the managed wrapper keeps its
            // Uuid.
            UP_SKNode_removeFromParent(Uuid);
        }

        public virtual void RunAction(SKAction action)
        {
            // Starts the action with no key and no completion; a null action is sent as "".
            UP_SKNode_runAction_(Uuid, action != null ? action.Uuid : "");
        }

        public virtual void RunAction(SKAction action, Action block)
        {
            // The completion delegate is cached the same way as the enumeration block, so it can
            // be reached by key when the action finishes.
            UP_SKNode_runAction_completion_(Uuid, action != null ? action.Uuid : "", block != null ? _CallbackCache._Add(_RunAction_Completion__BlockCallback, block, this) : "");
        }

        /// <summary>
        /// Dispatcher for the completion block; it ignores args because the block takes no
        /// arguments, and it queues the user delegate onto the main thread.
        /// </summary>
        private static object _RunAction_Completion__BlockCallback(Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            CoreXT.RunOnMainThread(() => {
                var callback = _callbackGeneric as Action;
                callback.Invoke();
            }
            );
            return null;
        }

        public virtual void RunAction(SKAction action, string key)
        {
            // Running an action under a key lets Action(key) and RemoveAction(key) find it later.
            UP_SKNode_runAction_withKey_(Uuid, action != null ? action.Uuid : "", key);
        }

        public virtual void SetScale(float scale)
        {
            // SpriteKit's setScale assigns the same value to both xScale and yScale, so
            // setScale(2) leaves both at 2.
            UP_SKNode_setScale_(Uuid, scale);
        } 

        #endregion 
    }
}
