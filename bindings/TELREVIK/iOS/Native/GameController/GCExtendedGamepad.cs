/*
 * Wraps a native extended gamepad and its snapshot subclass as managed objects, each holding the
 * uuid of a native object. Property getters pass this.Uuid to a native export, get back another
 * uuid, and turn it into a managed wrapper through _ObjectCache._Create. Setters send a uuid, or
 * an empty string for null. Change notifications go the other way: the handler is stored in
 * _CallbackCache with a static trampoline, which native code invokes with uuid arguments and which
 * hands the call to the main thread. Each class's static constructor forces the shared
 * GameController init before the class is first used.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
namespace TELREVIK.iOS.Native.GameController {
    /// <summary>
    /// Every element is a read-only property that asks native code on each read instead of keeping
    /// a managed field, so repeated reads make repeated native calls.
    /// </summary>
    public class GCExtendedGamepad : NSObject {
        #region instance fields and properties
        /// <summary>
        /// Each native getter export takes the owning object's uuid and returns the element's uuid
        /// as a string, which the property below converts into a wrapper of the stated type.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_buttonA(string objUuid);
        public virtual GCControllerButtonInput buttonA {
            get {
                string retVal = UP_GCExtendedGamepad_get_buttonA(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_buttonB(string objUuid);
        public virtual GCControllerButtonInput buttonB {
            get {
                string retVal = UP_GCExtendedGamepad_get_buttonB(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_buttonX(string objUuid);
        public virtual GCControllerButtonInput buttonX {
            get {
                string retVal = UP_GCExtendedGamepad_get_buttonX(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_buttonY(string objUuid);
        public virtual GCControllerButtonInput buttonY {
            get {
                string retVal = UP_GCExtendedGamepad_get_buttonY(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_controller(string objUuid);
        /// <summary>
        /// Returns the owning controller as a GCController wrapper, built from the uuid native code
        /// hands back.
        /// </summary>
        public virtual GCController controller {
            get {
                string retVal = UP_GCExtendedGamepad_get_controller(this.Uuid);
                return _ObjectCache._Create(typeof(GCController), retVal) as GCController;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_dpad(string objUuid);
        /// <summary>
        /// The dpad and both thumbsticks share the GCControllerDirectionPad wrapper type.
        /// </summary>
        public virtual GCControllerDirectionPad dpad {
            get {
                string retVal = UP_GCExtendedGamepad_get_dpad(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerDirectionPad), retVal) as GCControllerDirectionPad;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_leftShoulder(string objUuid);
        public virtual GCControllerButtonInput leftShoulder {
            get {
                string retVal = UP_GCExtendedGamepad_get_leftShoulder(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_leftThumbstick(string objUuid);
        public virtual GCControllerDirectionPad leftThumbstick {
            get {
                string retVal = UP_GCExtendedGamepad_get_leftThumbstick(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerDirectionPad), retVal) as GCControllerDirectionPad;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_leftTrigger(string objUuid);
        /// <summary>
        /// The triggers use the button input type, the same as the face and shoulder buttons.
        /// </summary>
        public virtual GCControllerButtonInput leftTrigger {
            get {
                string retVal = UP_GCExtendedGamepad_get_leftTrigger(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_rightShoulder(string objUuid);
        public virtual GCControllerButtonInput rightShoulder {
            get {
                string retVal = UP_GCExtendedGamepad_get_rightShoulder(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_rightThumbstick(string objUuid);
        public virtual GCControllerDirectionPad rightThumbstick {
            get {
                string retVal = UP_GCExtendedGamepad_get_rightThumbstick(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerDirectionPad), retVal) as GCControllerDirectionPad;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_get_rightTrigger(string objUuid);
        public virtual GCControllerButtonInput rightTrigger {
            get {
                string retVal = UP_GCExtendedGamepad_get_rightTrigger(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        /// <summary>
        /// The native side receives a string key for the handler, not a delegate, because only
        /// strings cross this boundary.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern void UP_GCExtendedGamepad_set_valueChangedHandler(string objUuid, string value);
        /// <summary>
        /// Write-only; there is no getter, so the current handler cannot be read back from managed
        /// code.
        /// </summary>
        public virtual Action<GCExtendedGamepad, GCControllerElement> valueChangedHandler {
            set {
                // A non-null delegate is stored in _CallbackCache together with the static
                // trampoline and this object, and native code receives the returned string.
                // Setting null sends an empty string instead of a registered key.
                UP_GCExtendedGamepad_set_valueChangedHandler(this.Uuid, ((value != null) ? _CallbackCache._Add(_set_valueChangedHandler_value_callback , value, this) : ""));
            }
        }
        #endregion
        #region construction and handle management
        /// <summary>
        /// Reading _GameControllerInit._initialized makes C# run that class's static constructor
        /// first; the empty body is deliberate, since only the read matters.
        /// </summary>
        static GCExtendedGamepad() {
            // touching the flag makes sure the native plugin is initialized
            if (_GameControllerInit._initialized) {
            }
        }
        /// <summary>
        /// Chains to the base without calling _Init, so no native object is bound here; the
        /// snapshot subclass uses this path so that only its own _Init runs.
        /// </summary>
        public GCExtendedGamepad(_IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Binds the wrapper to an existing native object identified by uuid, under the class name
        /// GCExtendedGamepad.
        /// </summary>
        public GCExtendedGamepad(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            this._Init("GCExtendedGamepad", uuid);
        }
        /// <summary>
        /// Allocates a new native instance; if native code returns a null or empty uuid, _uuid is
        /// set to null and the wrapper stays unbound.
        /// </summary>
        public GCExtendedGamepad() : base(_IosBaseClass._newHelper) {
            string retVal = _IosBaseClass.UP_NSObject_alloc_init("GCExtendedGamepad");
            if (retVal != null && retVal.Length > 0) {
                this._Init("GCExtendedGamepad", retVal);
            } else {
                this._uuid = null;
            }
        }
        #endregion
        #region wrappers around static methods of GCExtendedGamepad
        /// <summary>
        /// Probes the native class by asking whether its instances respond to the init selector.
        /// </summary>
        public static bool ClassExists {
            get { return GCExtendedGamepad.InstancesRespondToSelector("init"); }
        }
        public static bool InstancesRespondToSelector(string selectorName) {
            return NSObject.UP_NSObject_instancesRespondToSelector("GCExtendedGamepad", selectorName);
        }
        /// <summary>
        /// Native code invokes this through _CallbackCache with the stored delegate and a
        /// dictionary whose gamepad and element entries are uuid strings. The work is queued with
        /// CoreXT.RunOnMainThread and the method returns null at once, so the user delegate runs on
        /// the main thread, possibly after this returns.
        /// </summary>
        static object _set_valueChangedHandler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            CoreXT.RunOnMainThread(delegate {
                var _callback = _callbackGeneric as Action<GCExtendedGamepad, GCControllerElement>;
                // Both arguments are rebuilt as wrappers from their uuids inside the queued
                // delegate, just before the user callback runs.
                var gamepad = _ObjectCache._Create(typeof(GCExtendedGamepad), args["gamepad"] as string) as GCExtendedGamepad;
                var element = _ObjectCache._Create(typeof(GCControllerElement), args["element"] as string) as GCControllerElement;
                _callback(gamepad, element);
            });
            return null;
        }
        #endregion
        #region instance methods
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepad_saveSnapshot(string objUuid);
        #endregion
        /// <summary>
        /// Has native code take a snapshot of this gamepad and wraps the returned uuid as a
        /// GCExtendedGamepadSnapshot.
        /// </summary>
        public virtual GCExtendedGamepadSnapshot SaveSnapshot() {
            string retUuid = GCExtendedGamepad.UP_GCExtendedGamepad_saveSnapshot(this.Uuid);
            return _ObjectCache._Create(typeof(GCExtendedGamepadSnapshot), retUuid) as GCExtendedGamepadSnapshot;
        }
    }
}

namespace TELREVIK.iOS.Native.GameController {
    /// <summary>
    /// Inherits every element getter, and these read through the snapshot's own uuid, so a snapshot
    /// answers the same queries as a live gamepad; it adds the raw snapshot bytes as NSData.
    /// </summary>
    public class GCExtendedGamepadSnapshot : GCExtendedGamepad {
        #region instance fields and properties
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepadSnapshot_get_snapshotData(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_GCExtendedGamepadSnapshot_set_snapshotData(string objUuid, string value);
        public virtual NSData snapshotData {
            get {
                string retVal = UP_GCExtendedGamepadSnapshot_get_snapshotData(this.Uuid);
                return _ObjectCache._Create(typeof(NSData), retVal) as NSData;
            }
            set {
                // A null value is sent as an empty string; otherwise only the NSData wrapper's
                // uuid crosses to native code.
                UP_GCExtendedGamepadSnapshot_set_snapshotData(this.Uuid, ((value != null) ? value.Uuid : ""));
            }
        }
        #endregion
        #region construction and handle management
        /// <summary>
        /// This forces the shared init again because this type can be used on its own, before the
        /// base class has been touched.
        /// </summary>
        static GCExtendedGamepadSnapshot() {
            // touching the flag makes sure the native plugin is initialized
            if (_GameControllerInit._initialized) {
            }
        }
        public GCExtendedGamepadSnapshot(_IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Calls the base helper constructor, which does no _Init, so _Init runs once here with the
        /// snapshot class name rather than GCExtendedGamepad.
        /// </summary>
        public GCExtendedGamepadSnapshot(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            this._Init("GCExtendedGamepadSnapshot", uuid);
        }
        public GCExtendedGamepadSnapshot() : base(_IosBaseClass._newHelper) {
            string retVal = _IosBaseClass.UP_NSObject_alloc_init("GCExtendedGamepadSnapshot");
            if (retVal != null && retVal.Length > 0) {
                this._Init("GCExtendedGamepadSnapshot", retVal);
            } else {
                this._uuid = null;
            }
        }
        #endregion
        #region wrappers around static methods of GCExtendedGamepadSnapshot
        public static bool ClassExists {
            get { return GCExtendedGamepadSnapshot.InstancesRespondToSelector("init"); }
        }
        public static bool InstancesRespondToSelector(string selectorName) {
            return NSObject.UP_NSObject_instancesRespondToSelector("GCExtendedGamepadSnapshot", selectorName);
        }
        #endregion
        #region instance methods
        [DllImport("__Internal")]
        protected static extern string UP_GCExtendedGamepadSnapshot_alloc_initWithSnapshotData_(string className, string data);
        #endregion
        /// <summary>
        /// Builds a snapshot from NSData through the native alloc and initWithSnapshotData export.
        /// Null data is sent as an empty string, and a null or empty result leaves _uuid null.
        /// </summary>
        public GCExtendedGamepadSnapshot(NSData data) : base(_IosBaseClass._newHelper) {
            string retVal = GCExtendedGamepadSnapshot.UP_GCExtendedGamepadSnapshot_alloc_initWithSnapshotData_("GCExtendedGamepadSnapshot", ((data != null) ? data.Uuid : ""));
            if (retVal != null && retVal.Length > 0) {
                this._Init("GCExtendedGamepadSnapshot", retVal);
            } else {
                this._uuid = null;
            }
        }
    }
}
