using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Core;
using TELREVIK.Utils;
using UnityEngine;

namespace TELREVIK.iOS.Native.SpriteKit {
    /// <summary>
    /// Managed wrapper for a native physics world, which is identified only by the uuid string in
    /// Uuid. Every member forwards to a native "__Internal" function keyed by that string and keeps
    /// no state of its own.
    /// </summary>
    public class SKPhysicsWorld : Foundation.NSObject {
        // Attributes
        [DllImport("__Internal")] protected static extern string UP_SKPhysicsWorld_get_contactDelegate(string objUuid);
        /// <summary>
        /// Object arguments cross the boundary as uuid strings, and a null wrapper is sent as an
        /// empty string. Value types such as gravity and points are serialized to strings instead.
        /// </summary>
        [DllImport("__Internal")] protected static extern void UP_SKPhysicsWorld_set_contactDelegate(string objUuid, string value);
        [DllImport("__Internal")] protected static extern string UP_SKPhysicsWorld_get_gravity(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKPhysicsWorld_set_gravity(string objUuid, string value);
        [DllImport("__Internal")] protected static extern float UP_SKPhysicsWorld_get_speed(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKPhysicsWorld_set_speed(string objUuid, float value);

        // Constructors
        public SKPhysicsWorld(_IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Binds to an existing native object by uuid without allocating a new one.
        /// </summary>
        public SKPhysicsWorld(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {_Init("SKPhysicsWorld", uuid);}
        /// <summary>
        /// Allocates a new native world. If native returns null or an empty uuid, _Init is skipped
        /// and _uuid stays null, so the instance is not bound to any native object.
        /// </summary>
        public SKPhysicsWorld() : base(_newHelper) {
            string uuid = UP_NSObject_alloc_init("SKPhysicsWorld");
            if (uuid != null && uuid.Length > 0) {
                _Init("SKPhysicsWorld", uuid);
            }
            else _uuid = null;
        }


        // Methods
        [DllImport("__Internal")] protected static extern void UP_SKPhysicsWorld_addJoint_(string objUuid, string joint);
        [DllImport("__Internal")] protected static extern string UP_SKPhysicsWorld_bodyAlongRayStart_end_(string objUuid, string start, string end);
        [DllImport("__Internal")] protected static extern string UP_SKPhysicsWorld_bodyAtPoint_(string objUuid, string point);
        [DllImport("__Internal")] protected static extern string UP_SKPhysicsWorld_bodyInRect_(string objUuid, string rect);
        [DllImport("__Internal")] protected static extern void UP_SKPhysicsWorld_enumerateBodiesAlongRayStart_end_usingBlock_(string objUuid, string start, string end, string block);
        [DllImport("__Internal")] protected static extern void UP_SKPhysicsWorld_enumerateBodiesAtPoint_usingBlock_(string objUuid, string point, string block);
        [DllImport("__Internal")] protected static extern void UP_SKPhysicsWorld_enumerateBodiesInRect_usingBlock_(string objUuid, string rect, string block);
        [DllImport("__Internal")] protected static extern void UP_SKPhysicsWorld_removeAllJoints(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKPhysicsWorld_removeJoint_(string objUuid, string joint);

        // Ensure class is initialized before calling constructors
        static SKPhysicsWorld() {if (_SpriteKitInit._initialized) {}}

        /// <summary>
        /// Returns true if the class is available on the system, false otherwise
        /// </summary>
        public static bool ClassExists {
            get {
                // Probes the native class through its "init" selector, so this stays false when
                // the class cannot be found.
                return InstancesRespondToSelector("init");
            }
        }

        #region Attributes
        /// <summary>
        /// The world's contact delegate. (read-write,  assign) (not null)
        /// </summary>
        public virtual SKPhysicsContactDelegate contactDelegate {
            get {
                string ret = UP_SKPhysicsWorld_get_contactDelegate(Uuid);
                // The wrapper comes from _ObjectCache. The "as" cast yields null when the cached
                // object is not an SKPhysicsContactDelegate.
                return _ObjectCache._Create(typeof(SKPhysicsContactDelegate), ret) as SKPhysicsContactDelegate;
            }
            set {
                UP_SKPhysicsWorld_set_contactDelegate(Uuid, value==null?"":value.Uuid);
            }
        }
        /// <summary>
        /// The world's gravity vector measured in meters per second squared. (read-write,  assign) (not null)
        /// </summary>
        public virtual TELREVIK.iOS.Native.CoreGraphics.CGVector gravity {
            get {
                string ret = UP_SKPhysicsWorld_get_gravity(Uuid);
                // Double cast through object unboxes the deserialized value. If it is of another
                // type, this throws InvalidCastException instead of converting.
                return (TELREVIK.iOS.Native.CoreGraphics.CGVector)(object)_Serializer._Deserialize(ret);
            }
            set {
                UP_SKPhysicsWorld_set_gravity(Uuid, _Serializer._Serialize(value));
            }
        }
        /// <summary>
        /// The speed at which the simulation runs. (read-write,  assign) (not null)
        /// </summary>
        public virtual float speed {
            get {
                return UP_SKPhysicsWorld_get_speed(Uuid);
            }
            set {
                UP_SKPhysicsWorld_set_speed(Uuid, value);
            }
        }
        #endregion

        /// <summary>
        /// Returns YES if there are any methods for a specified object are specified by a given selector; otherwise, NO. (required)
        /// </summary>
        /// <param name="selectorName">A selector identifying a message.</param>
        /// <returns></returns>
        public static bool InstancesRespondToSelector(string selectorName) {
            return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("SKPhysicsWorld", selectorName);
        }

        #region Methods
        /// <summary>
        /// Adds a joint to the collection of joints. (required)
        /// </summary>
        /// <param name="joint">The new joint.</param>
        public virtual void AddJoint(SKPhysicsJoint joint){
            // A null joint is sent as an empty string.
            UP_SKPhysicsWorld_addJoint_(Uuid, joint==null?"":joint.Uuid);
        }
        /// <summary>
        /// Returns the physics body that overlaps a specified point along a specified segment. (required)
        /// </summary>
        /// <param name="start">The start point of the search segment.</param>
        /// <param name="end">The end of the search segment.</param>
        /// <returns>A physics body that has a shape along the segment, or nil if no physics body attached to the segment.</returns>
        public virtual SKPhysicsBody BodyAlongRayStart(Vector2 start, Vector2 end){
            string ret = UP_SKPhysicsWorld_bodyAlongRayStart_end_(Uuid, _Serializer._Serialize(start), _Serializer._Serialize(end));
            // Result is null when the cache yields no SKPhysicsBody for the returned uuid, which
            // is how "no body" reaches the caller.
            return _ObjectCache._Create(typeof(SKPhysicsBody), ret) as SKPhysicsBody;
        }
        /// <summary>
        /// Returns the physics body whose fixtures contain a specified point. (required)
        /// </summary>
        /// <param name="point">The point to test.</param>
        /// <returns>A physics body that has a shape containing the point, or nil if no physics body attached to the point.</returns>
        public virtual SKPhysicsBody BodyAtPoint(Vector2 point){
            string ret = UP_SKPhysicsWorld_bodyAtPoint_(Uuid, _Serializer._Serialize(point));
            return _ObjectCache._Create(typeof(SKPhysicsBody), ret) as SKPhysicsBody;
        }
        /// <summary>
        /// Returns a physics body whose collision area overlaps the specified rectangle. (required)
        /// </summary>
        /// <param name="rect">The rectangle to test.</param>
        /// <returns>A physics body inside the rectangle, or nil if no physics body attached to the point.</returns>
        public virtual SKPhysicsBody BodyInRect(Rect rect){
            string ret = UP_SKPhysicsWorld_bodyInRect_(Uuid, _Serializer._Serialize(rect));
            return _ObjectCache._Create(typeof(SKPhysicsBody), ret) as SKPhysicsBody;
        }
        /// <summary>
        /// The block receives the body, the hit point, the surface normal and the stop flag,
        /// converted from native values on each call.
        /// </summary>
        public virtual void EnumerateBodiesAlongRayStart(Vector2 start, Vector2 end, Action<SKPhysicsBody, Vector2, TELREVIK.iOS.Native.CoreGraphics.CGVector, bool> block){
            // A null block sends an empty string instead of registering a callback. Otherwise the
            // block is stored in _CallbackCache together with this world, and only the returned
            // handle string crosses to native code.
            UP_SKPhysicsWorld_enumerateBodiesAlongRayStart_end_usingBlock_(Uuid, _Serializer._Serialize(start), _Serializer._Serialize(end), block==null?"":_CallbackCache._Add(_enumerateBodiesAlongRayStart_end_usingBlock__block_callback, block, this));
        }
        /// <summary>
        /// Native side calls this once for each body on the ray, with args keyed "body", "point",
        /// "normal" and "stop". A missing key throws KeyNotFoundException inside the queued lambda,
        /// so the error surfaces on the main thread and not in the native caller. Returns null
        /// whatever the block does.
        /// </summary>
        private static object _enumerateBodiesAlongRayStart_end_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {CoreXT.RunOnMainThread(() => {var _callback = _callbackGeneric as System.Action<SKPhysicsBody, Vector2, TELREVIK.iOS.Native.CoreGraphics.CGVector, bool>;var param_body = _ObjectCache._Create(typeof(SKPhysicsBody), args["body"] as string) as SKPhysicsBody;var param_point = (Vector2)_Serializer._Deserialize(args["point"]);var param_normal = (TELREVIK.iOS.Native.CoreGraphics.CGVector)_Serializer._Deserialize(args["normal"]);var param_stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));_callback(param_body, param_point, param_normal, param_stop);});return null;}
        public virtual void EnumerateBodiesAtPoint(Vector2 point, Action<SKPhysicsBody, bool> block){
            UP_SKPhysicsWorld_enumerateBodiesAtPoint_usingBlock_(Uuid, _Serializer._Serialize(point), block==null?"":_CallbackCache._Add(_enumerateBodiesAtPoint_usingBlock__block_callback, block, this));
        }
        /// <summary>
        /// Same routing as the ray callback, but only the "body" and "stop" keys are read. The
        /// block runs on the main thread through CoreXT.RunOnMainThread.
        /// </summary>
        private static object _enumerateBodiesAtPoint_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {CoreXT.RunOnMainThread(() => {var _callback = _callbackGeneric as System.Action<SKPhysicsBody, bool>;var param_body = _ObjectCache._Create(typeof(SKPhysicsBody), args["body"] as string) as SKPhysicsBody;var param_stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));_callback(param_body, param_stop);});return null;}
        public virtual void EnumerateBodiesInRect(Rect rect, Action<SKPhysicsBody, bool> block){
            UP_SKPhysicsWorld_enumerateBodiesInRect_usingBlock_(Uuid, _Serializer._Serialize(rect), block==null?"":_CallbackCache._Add(_enumerateBodiesInRect_usingBlock__block_callback, block, this));
        }
        private static object _enumerateBodiesInRect_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {CoreXT.RunOnMainThread(() => {var _callback = _callbackGeneric as System.Action<SKPhysicsBody, bool>;var param_body = _ObjectCache._Create(typeof(SKPhysicsBody), args["body"] as string) as SKPhysicsBody;var param_stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));_callback(param_body, param_stop);});return null;}
        /// <summary>
        /// Remove the joints in the collection. (required)
        /// </summary>
        public virtual void RemoveAllJoints() {
            UP_SKPhysicsWorld_removeAllJoints(Uuid);
        }
        /// <summary>
        /// Removes a joint from the collection.If the joint is not in the collection, the method does nothing. (required)
        /// </summary>
        /// <param name="joint">The joint to remove.</param>
        public virtual void RemoveJoint(SKPhysicsJoint joint){
            UP_SKPhysicsWorld_removeJoint_(Uuid, joint==null?"":joint.Uuid);
        }

        #endregion
    }
}
