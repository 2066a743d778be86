/*
 * Wraps SpriteKit action objects, plus a minimal NSEvent class, as C# objects backed by native
 * handles named by uuid strings. Each static factory forwards its arguments to an exported native
 * function and gets back a uuid. It then turns that uuid into a C# wrapper through _ObjectCache.
 * Native-object arguments cross as their Uuid strings, and null becomes "". Arrays and vectors
 * cross as strings built by _Serializer. Property accessors call native code on every access.
 * Custom action blocks are held in _CallbackCache and replayed on the Unity main thread.
 */
using System.Runtime.InteropServices;
using System;
using UnityEngine;
using System.Collections.Generic;
using TELREVIK.Core;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.SpriteKit {
    /// <summary>
    /// Exposes only construction and class-existence checks for the native NSEvent class; it
    /// declares no properties or methods of its own.
    /// </summary>
    public class NSEvent : NSObject {
        /// <summary>
        /// Reading _SpriteKitInit._initialized forces that class's static initializer to run before
        /// NSEvent is first used. The read itself is what matters, which is why the if body is
        /// empty.
        /// </summary>
        static NSEvent() { if (_SpriteKitInit._initialized) {} }
        /// <internalonly/>
        public NSEvent(_NewHelper helper) : base(helper) {}
        /// <internalonly/>
        public NSEvent(_NewHelper helper, string uuid) : base(helper) { _Init("NSEvent", uuid); }

        /// <summary>
        /// Asks native code to alloc and init an NSEvent. A null or empty uuid is treated as no
        /// object, so the wrapper is left with _uuid set to null instead of being registered.
        /// </summary>
        public NSEvent() : base(_newHelper) {
            string uuid_ = UP_NSObject_alloc_init("NSEvent");
            if(uuid_ != null && uuid_.Length>0) { _Init("NSEvent", uuid_);}
            else {_uuid=null;}
        }

        /// <summary>
        /// True when native NSEvent instances respond to "init", which serves as a runtime probe
        /// that the class is available.
        /// </summary>
        public static bool ClassExists { get { return NSEvent.InstancesRespondToSelector("init"); } }
        /// <summary>
        /// Declared new so that calls made through NSEvent pass the class name "NSEvent" to the
        /// native query.
        /// </summary>
        public static new bool InstancesRespondToSelector(string selectorName) {
            return NSObject.UP_NSObject_instancesRespondToSelector("NSEvent", selectorName);
        }
    }

    /// <summary>
    /// Each instance stands for one native action through its Uuid. Static factories create new
    /// actions, and the instance members read, change or derive from an existing one.
    /// </summary>
    public class SKAction : NSObject {
        /// <summary>
        /// Forces _SpriteKitInit's static initializer to run before SKAction is first used, as
        /// NSEvent does.
        /// </summary>
        static SKAction() { if (_SpriteKitInit._initialized) {} }
        /// <internalonly/>
        public SKAction(_NewHelper helper) : base(helper) {}
        /// <internalonly/>
        public SKAction(_NewHelper helper, string uuid) : base(helper) { _Init("SKAction", uuid); }

        /// <summary>
        /// Same alloc/init pattern as NSEvent: an empty or null uuid leaves _uuid null.
        /// </summary>
        public SKAction() : base(_newHelper) {
            string uuid_ = UP_NSObject_alloc_init("SKAction");
            if(uuid_ != null && uuid_.Length>0) { _Init("SKAction", uuid_);}
            else {_uuid=null;}
        }

        public static bool ClassExists { get { return SKAction.InstancesRespondToSelector("init"); } }
        /// <summary>
        /// Each get or set crosses into native code with this object's Uuid. Nothing is cached on
        /// the C# side, so a read always returns the current native value.
        /// </summary>
        public virtual double duration { get {
            return UP_SKAction_get_duration(Uuid);}
            set { UP_SKAction_set_duration(Uuid, value); } }
        public virtual float speed { get {
            return UP_SKAction_get_speed(Uuid);}
            set { UP_SKAction_set_speed(Uuid, value); } }
        /// <summary>
        /// The timing mode crosses the boundary as an int and is cast back to the enum. A native
        /// value with no matching enum member still casts without error.
        /// </summary>
        public virtual SKActionTimingMode timingMode { get {
            int tmp = UP_SKAction_get_timingMode(Uuid);
            return (SKActionTimingMode) tmp;}
            set { UP_SKAction_set_timingMode(Uuid, (int) value); } }
        public static new bool InstancesRespondToSelector(string selectorName) {
            return NSObject.UP_NSObject_instancesRespondToSelector("SKAction", selectorName);
        }

        /// <summary>
        /// In Unity iOS builds, "__Internal" binds to functions linked into the app binary itself.
        /// Every factory import below returns the new action's uuid as a string.
        /// </summary>
        [DllImport("__Internal")]
        protected extern static string UP_SKAction_animateWithTextures_timePerFrame_(string textures, double sec);
        /// <summary>
        /// The whole texture array is serialized into one string before the call. The returned uuid
        /// is wrapped by _ObjectCache, and the as cast yields null if that wrapper is not an
        /// SKAction.
        /// </summary>
        public static SKAction Animate(object[] textures, double sec) {
            string uuid = UP_SKAction_animateWithTextures_timePerFrame_(_Serializer._Serialize(textures), sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_animateWithTextures_timePerFrame_resize_restore_(string textures, double sec, bool resize, bool restore);
        /// <summary>
        /// Same serialization as the two-argument overload; the resize and restore flags are
        /// forwarded unchanged.
        /// </summary>
        public static SKAction Animate(object[] textures, double sec, bool resize, bool restore) {
            string uuid = UP_SKAction_animateWithTextures_timePerFrame_resize_restore_(_Serializer._Serialize(textures), sec, resize, restore);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_colorizeWithColor_colorBlendFactor_duration_(string color, float colorBlendFactor, double sec);
        /// <summary>
        /// A null color is sent as an empty uuid string rather than null. Every native-object
        /// argument in this class (color, path, action, texture) follows the same convention.
        /// </summary>
        public static SKAction Colorize(UIColor color, float colorBlendFactor, double sec) {
            string uuid = UP_SKAction_colorizeWithColor_colorBlendFactor_duration_((color != null) ? color.Uuid : "", colorBlendFactor, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_colorizeWithColorBlendFactor_duration_(float colorBlendFactor, double sec);
        /// <summary>
        /// This overload sends no color, only the blend factor and duration.
        /// </summary>
        public static SKAction Colorize(float colorBlendFactor, double sec) {
            string uuid = UP_SKAction_colorizeWithColorBlendFactor_duration_(colorBlendFactor, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_customActionWithDuration_actionBlock_(double seconds, string block);
        /// <summary>
        /// The managed block never crosses the boundary. It is stored in _CallbackCache together
        /// with the static dispatcher below, and only the returned key string is passed to native
        /// code. A null block sends "".
        /// </summary>
        public static SKAction CustomAction(double seconds, Action<SKNode, float> block) {
            string uuid = UP_SKAction_customActionWithDuration_actionBlock_(seconds, (block != null) ? _CallbackCache._Add(_customActionWithDuration_actionBlock__block_callback, block, null) : "");
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }
        /// <summary>
        /// Receives the cached delegate and a dictionary of arguments from the native side. It
        /// queues the real work on the main thread and returns null at once, so the caller gets no
        /// result and the block runs afterwards.
        /// </summary>
        private static object _customActionWithDuration_actionBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            CoreXT.RunOnMainThread(delegate {
                Action<SKNode, float> callback = _callbackGeneric as Action<SKNode, float>;
                // "node" carries a uuid string that is wrapped as an SKNode. "elapsedTime" may
                // arrive as any numeric type, so Convert.ChangeType turns it into a float; a
                // missing key throws inside the queued delegate.
                SKNode node = _ObjectCache._Create(typeof(SKNode), args["node"] as string) as SKNode;
                float elapsedTime = (float)Convert.ChangeType(args["elapsedTime"], typeof(float));
                callback(node, elapsedTime); });
            return null;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_fadeAlphaBy_duration_(float factor, double sec);
        /// <summary>
        /// Numeric arguments go straight to native code without any range checking on the C# side.
        /// </summary>
        public static SKAction FadeAlphaBy(float factor, double sec) {
            string uuid = UP_SKAction_fadeAlphaBy_duration_(factor, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_fadeAlphaTo_duration_(float alpha, double sec);
        public static SKAction FadeAlphaTo(float alpha, double sec) {
            string uuid = UP_SKAction_fadeAlphaTo_duration_(alpha, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_fadeInWithDuration_(double sec);
        public static SKAction FadeIn(double sec) {
            string uuid = UP_SKAction_fadeInWithDuration_(sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_fadeOutWithDuration_(double sec);
        public static SKAction FadeOut(double sec) {
            string uuid = UP_SKAction_fadeOutWithDuration_(sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_followPath_asOffset_orientToPath_duration_(string path, bool offset, bool orient, double sec);
        /// <summary>
        /// offset and orient are forwarded as given; a null path becomes "".
        /// </summary>
        public static SKAction FollowPath(CGPath path, bool offset, bool orient, double sec) {
            string uuid = UP_SKAction_followPath_asOffset_orientToPath_duration_((path != null) ? path.Uuid : "", offset, orient, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_followPath_duration_(string path, double sec);
        /// <summary>
        /// The shorter overload carries only the path and duration.
        /// </summary>
        public static SKAction FollowPath(CGPath path, double sec) {
            string uuid = UP_SKAction_followPath_duration_((path != null) ? path.Uuid : "", sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_group_(string actions);
        /// <summary>
        /// The array is typed object[], so the serializer receives whatever elements are passed,
        /// not only SKAction wrappers. The whole array becomes one string argument.
        /// </summary>
        public static SKAction Group(object[] actions) {
            string uuid = UP_SKAction_group_(_Serializer._Serialize(actions));
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_moveByX_y_duration_(float deltaX, float deltaY, double sec);
        /// <summary>
        /// Both deltas go to one native call.
        /// </summary>
        public static SKAction MoveByX(float deltaX, float deltaY, double sec) {
            string uuid = UP_SKAction_moveByX_y_duration_(deltaX, deltaY, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_moveTo_duration_(string location, double sec);
        /// <summary>
        /// The Unity Vector2 is serialized to a string instead of being passed as two floats,
        /// unlike MoveByX, MoveToX and MoveToY.
        /// </summary>
        public static SKAction MoveTo(Vector2 location, double sec) {
            string uuid = UP_SKAction_moveTo_duration_(_Serializer._Serialize(location), sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_moveToX_duration_(float x, double sec);
        public static SKAction MoveToX(float x, double sec) {
            string uuid = UP_SKAction_moveToX_duration_(x, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_moveToY_duration_(float y, double sec);
        public static SKAction MoveToY(float y, double sec) {
            string uuid = UP_SKAction_moveToY_duration_(y, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_playSoundFileNamed_waitForCompletion_(string soundFile, bool wait);
        /// <summary>
        /// soundFile is passed straight through as a string, with no empty-string substitution for
        /// null.
        /// </summary>
        public static SKAction PlaySoundFileNamed(string soundFile, bool wait) {
            string uuid = UP_SKAction_playSoundFileNamed_waitForCompletion_(soundFile, wait);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_removeFromParent();
        /// <summary>
        /// Takes no arguments, yet each call still asks native code for an action and wraps the
        /// uuid it returns.
        /// </summary>
        public static SKAction RemoveFromParent() {
            string uuid = UP_SKAction_removeFromParent();
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_repeatAction_count_(string action, uint count);
        /// <summary>
        /// count is unsigned, so a negative repeat count cannot be expressed. A null action is sent
        /// as "".
        /// </summary>
        public static SKAction RepeatAction(SKAction action, uint count) {
            string uuid = UP_SKAction_repeatAction_count_((action != null) ? action.Uuid : "", count);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_repeatActionForever_(string action);
        /// <summary>
        /// Shares its name with the counted overload but binds to the repeat-forever native
        /// function; only the missing count tells them apart.
        /// </summary>
        public static SKAction RepeatAction(SKAction action) {
            string uuid = UP_SKAction_repeatActionForever_((action != null) ? action.Uuid : "");
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_resizeByWidth_height_duration_(float width, float height, double duration);
        /// <summary>
        /// Width and height go to one native call, alongside the duration.
        /// </summary>
        public static SKAction ResizeByWidth(float width, float height, double duration) {
            string uuid = UP_SKAction_resizeByWidth_height_duration_(width, height, duration);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_resizeToHeight_duration_(float height, double duration);
        public static SKAction ResizeToHeight(float height, double duration) {
            string uuid = UP_SKAction_resizeToHeight_duration_(height, duration);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_resizeToWidth_duration_(float width, double duration);
        public static SKAction ResizeToWidth(float width, double duration) {
            string uuid = UP_SKAction_resizeToWidth_duration_(width, duration);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_resizeToWidth_height_duration_(float width, float height, double duration);
        /// <summary>
        /// Overloads by argument count: this one sends both width and height, the two-argument
        /// version only width.
        /// </summary>
        public static SKAction ResizeToWidth(float width, float height, double duration) {
            string uuid = UP_SKAction_resizeToWidth_height_duration_(width, height, duration);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_rotateByAngle_duration_(float radians, double sec);
        public static SKAction RotateByAngle(float radians, double sec) {
            string uuid = UP_SKAction_rotateByAngle_duration_(radians, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_rotateToAngle_duration_(float radians, double sec);
        /// <summary>
        /// The two-argument form has no shortest-arc flag; the overload below forwards one.
        /// </summary>
        public static SKAction RotateToAngle(float radians, double sec) {
            string uuid = UP_SKAction_rotateToAngle_duration_(radians, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_rotateToAngle_duration_shortestUnitArc_(float radians, double sec, bool shortestUnitArc);
        public static SKAction RotateToAngle(float radians, double sec, bool shortestUnitArc) {
            string uuid = UP_SKAction_rotateToAngle_duration_shortestUnitArc_(radians, sec, shortestUnitArc);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_runAction_onChildWithName_(string action, string name);
        /// <summary>
        /// name is passed unchanged next to the action's uuid; a null action becomes "".
        /// </summary>
        public static SKAction RunAction(SKAction action, string name) {
            string uuid = UP_SKAction_runAction_onChildWithName_((action != null) ? action.Uuid : "", name);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_scaleBy_duration_(float scale, double sec);
        public static SKAction ScaleBy(float scale, double sec) {
            string uuid = UP_SKAction_scaleBy_duration_(scale, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_scaleTo_duration_(float scale, double sec);
        public static SKAction ScaleTo(float scale, double sec) {
            string uuid = UP_SKAction_scaleTo_duration_(scale, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_scaleXBy_y_duration_(float xScale, float yScale, double sec);
        public static SKAction ScaleXBy(float xScale, float yScale, double sec) {
            string uuid = UP_SKAction_scaleXBy_y_duration_(xScale, yScale, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_scaleXTo_duration_(float scale, double sec);
        public static SKAction ScaleXTo(float scale, double sec) {
            string uuid = UP_SKAction_scaleXTo_duration_(scale, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_scaleXTo_y_duration_(float xScale, float yScale, double sec);
        public static SKAction ScaleXTo(float xScale, float yScale, double sec) {
            string uuid = UP_SKAction_scaleXTo_y_duration_(xScale, yScale, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_scaleYTo_duration_(float scale, double sec);
        public static SKAction ScaleYTo(float scale, double sec) {
            string uuid = UP_SKAction_scaleYTo_duration_(scale, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_sequence_(string actions);
        /// <summary>
        /// Built the same way as Group, from one serialized object array.
        /// </summary>
        public static SKAction Sequence(object[] actions) {
            string uuid = UP_SKAction_sequence_(_Serializer._Serialize(actions));
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_setTexture_(string texture);
        /// <summary>
        /// A null texture becomes "".
        /// </summary>
        public static SKAction SetTexture(SKTexture texture) {
            string uuid = UP_SKAction_setTexture_((texture != null) ? texture.Uuid : "");
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_speedBy_duration_(float speed, double sec);
        public static SKAction SpeedBy(float speed, double sec) {
            string uuid = UP_SKAction_speedBy_duration_(speed, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_speedTo_duration_(float speed, double sec);
        public static SKAction SpeedTo(float speed, double sec) {
            string uuid = UP_SKAction_speedTo_duration_(speed, sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_waitForDuration_(double sec);
        /// <summary>
        /// The single-argument Wait sends only the duration.
        /// </summary>
        public static SKAction Wait(double sec) {
            string uuid = UP_SKAction_waitForDuration_(sec);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_waitForDuration_withRange_(double sec, double durationRange);
        /// <summary>
        /// Both doubles are forwarded unchanged to the ranged wait function.
        /// </summary>
        public static SKAction Wait(double sec, double durationRange) {
            string uuid = UP_SKAction_waitForDuration_withRange_(sec, durationRange);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }

        /// <summary>
        /// Property imports take the target object's uuid as their first argument and work on that
        /// existing native action.
        /// </summary>
        [DllImport("__Internal")]
        protected extern static double UP_SKAction_get_duration(string objUuid);
        [DllImport("__Internal")]
        protected extern static void UP_SKAction_set_duration(string objUuid, double value);
        [DllImport("__Internal")]
        protected extern static float UP_SKAction_get_speed(string objUuid);
        [DllImport("__Internal")]
        protected extern static void UP_SKAction_set_speed(string objUuid, float value);
        /// <summary>
        /// timingMode crosses as an int in both directions; the enum cast happens only in the C#
        /// property.
        /// </summary>
        [DllImport("__Internal")]
        protected extern static int UP_SKAction_get_timingMode(string objUuid);
        [DllImport("__Internal")]
        protected extern static void UP_SKAction_set_timingMode(string objUuid, int value);

        [DllImport("__Internal")]
        protected extern static string UP_SKAction_reversedAction(string objUuid);
        /// <summary>
        /// Passes this action's own Uuid rather than creating from arguments. It wraps whatever
        /// uuid comes back through _ObjectCache, as the static factories do.
        /// </summary>
        public virtual SKAction ReversedAction() {
            string uuid = UP_SKAction_reversedAction(Uuid);
            return _ObjectCache._Create(typeof(SKAction), uuid) as SKAction;
        }
    }
}
