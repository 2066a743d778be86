/*
 * Wraps a native standard gamepad and its snapshot subclass as uuid-backed managed objects. Each
 * getter passes this.Uuid to a native export and converts the returned uuid into a wrapper through
 * _ObjectCache._Create. The change handler is registered with _CallbackCache and delivered to the
 * main thread by a static trampoline. Snapshots reuse the inherited getters against their own uuid
 * and add a raw NSData payload. Static constructors read _GameControllerInit._initialized so that
 * shared native setup happens first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
namespace TELREVIK.iOS.Native.GameController {
    /// <summary>
    /// Exposes the face buttons, the shoulders, the dpad and the owning controller; each read makes
    /// a fresh native call instead of returning a stored field.
    /// </summary>
    public class GCGamepad : NSObject {
        #region instance fields and properties
        /// <summary>
        /// The native getter takes the owner's uuid and returns the element's uuid string; the
        /// remaining getters follow the same pattern.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepad_get_buttonA(string objUuid);
        public virtual GCControllerButtonInput buttonA {
            get {
                string retVal = UP_GCGamepad_get_buttonA(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepad_get_buttonB(string objUuid);
        public virtual GCControllerButtonInput buttonB {
            get {
                string retVal = UP_GCGamepad_get_buttonB(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepad_get_buttonX(string objUuid);
        public virtual GCControllerButtonInput buttonX {
            get {
                string retVal = UP_GCGamepad_get_buttonX(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepad_get_buttonY(string objUuid);
        public virtual GCControllerButtonInput buttonY {
            get {
                string retVal = UP_GCGamepad_get_buttonY(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepad_get_controller(string objUuid);
        public virtual GCController controller {
            get {
                string retVal = UP_GCGamepad_get_controller(this.Uuid);
                return _ObjectCache._Create(typeof(GCController), retVal) as GCController;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepad_get_dpad(string objUuid);
        /// <summary>
        /// The dpad comes back as a GCControllerDirectionPad wrapper rather than a button input.
        /// </summary>
        public virtual GCControllerDirectionPad dpad {
            get {
                string retVal = UP_GCGamepad_get_dpad(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerDirectionPad), retVal) as GCControllerDirectionPad;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepad_get_leftShoulder(string objUuid);
        public virtual GCControllerButtonInput leftShoulder {
            get {
                string retVal = UP_GCGamepad_get_leftShoulder(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepad_get_rightShoulder(string objUuid);
        public virtual GCControllerButtonInput rightShoulder {
            get {
                string retVal = UP_GCGamepad_get_rightShoulder(this.Uuid);
                return _ObjectCache._Create(typeof(GCControllerButtonInput), retVal) as GCControllerButtonInput;
            }
        }
        [DllImport("__Internal")]
        protected static extern void UP_GCGamepad_set_valueChangedHandler(string objUuid, string value);
        /// <summary>
        /// Write-only: managed code can replace or clear the handler but cannot read it back.
        /// </summary>
        public virtual Action<GCGamepad, GCControllerElement> valueChangedHandler {
            set {
                // A non-null delegate is stored in _CallbackCache with the trampoline and this
                // object, and native code receives the returned key string. Null is sent as an
                // empty string instead.
                UP_GCGamepad_set_valueChangedHandler(this.Uuid, ((value != null) ? _CallbackCache._Add(_set_valueChangedHandler_value_callback , value, this) : ""));
            }
        }
        #endregion
        #region construction and handle management
        /// <summary>
        /// Only the read of the flag matters: C# runs _GameControllerInit's static constructor
        /// before that field is first accessed.
        /// </summary>
        static GCGamepad() {
            // touching the flag makes sure the native plugin is initialized
            if (_GameControllerInit._initialized) {
            }
        }
        /// <summary>
        /// Skips _Init, leaving the wrapper unbound; subclasses chain here so that only their own
        /// _Init call runs.
        /// </summary>
        public GCGamepad(_IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Binds to an existing native object by uuid, registering it under the GCGamepad class
        /// name.
        /// </summary>
        public GCGamepad(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            this._Init("GCGamepad", uuid);
        }
        /// <summary>
        /// Creates a new native GCGamepad; a null or empty uuid from native code leaves _uuid null.
        /// </summary>
        public GCGamepad() : base(_IosBaseClass._newHelper) {
            string retVal = _IosBaseClass.UP_NSObject_alloc_init("GCGamepad");
            if (retVal != null && retVal.Length > 0) {
                this._Init("GCGamepad", retVal);
            } else {
                this._uuid = null;
            }
        }
        #endregion
        #region wrappers around static methods of GCGamepad
        /// <summary>
        /// Uses the init selector on GCGamepad instances as the probe.
        /// </summary>
        public static bool ClassExists {
            get { return GCGamepad.InstancesRespondToSelector("init"); }
        }
        public static bool InstancesRespondToSelector(string selectorName) {
            return NSObject.UP_NSObject_instancesRespondToSelector("GCGamepad", selectorName);
        }
        /// <summary>
        /// Native code calls this with the stored delegate and a dictionary of uuid strings under
        /// gamepad and element. The call is queued to the main thread and null is returned
        /// immediately, so the user handler may run after this method has returned.
        /// </summary>
        static object _set_valueChangedHandler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            CoreXT.RunOnMainThread(delegate {
                var _callback = _callbackGeneric as Action<GCGamepad, GCControllerElement>;
                // The wrappers are created inside the queued delegate, so the lookups happen on
                // the main thread.
                var gamepad = _ObjectCache._Create(typeof(GCGamepad), args["gamepad"] as string) as GCGamepad;
                var element = _ObjectCache._Create(typeof(GCControllerElement), args["element"] as string) as GCControllerElement;
                _callback(gamepad, element);
            });
            return null;
        }
        #endregion
        #region instance methods
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepad_saveSnapshot(string objUuid);
        #endregion
        /// <summary>
        /// Asks native code for a snapshot and returns it wrapped as a GCGamepadSnapshot.
        /// </summary>
        public virtual GCGamepadSnapshot SaveSnapshot() {
            string retUuid = GCGamepad.UP_GCGamepad_saveSnapshot(this.Uuid);
            return _ObjectCache._Create(typeof(GCGamepadSnapshot), retUuid) as GCGamepadSnapshot;
        }
    }
}

namespace TELREVIK.iOS.Native.GameController {
    /// <summary>
    /// A snapshot is a GCGamepad whose inherited getters query the snapshot's own uuid; it also
    /// exposes the snapshot bytes as NSData.
    /// </summary>
    public class GCGamepadSnapshot : GCGamepad {
        #region instance fields and properties
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepadSnapshot_get_snapshotData(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_GCGamepadSnapshot_set_snapshotData(string objUuid, string value);
        public virtual NSData snapshotData {
            get {
                string retVal = UP_GCGamepadSnapshot_get_snapshotData(this.Uuid);
                return _ObjectCache._Create(typeof(NSData), retVal) as NSData;
            }
            set {
                // Null is sent as an empty string; otherwise only the NSData wrapper's uuid is
                // passed.
                UP_GCGamepadSnapshot_set_snapshotData(this.Uuid, ((value != null) ? value.Uuid : ""));
            }
        }
        #endregion
        #region construction and handle management
        static GCGamepadSnapshot() {
            // touching the flag makes sure the native plugin is initialized
            if (_GameControllerInit._initialized) {
            }
        }
        public GCGamepadSnapshot(_IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Uses the base helper constructor, which does no _Init, so the object is registered only
        /// under GCGamepadSnapshot.
        /// </summary>
        public GCGamepadSnapshot(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            this._Init("GCGamepadSnapshot", uuid);
        }
        public GCGamepadSnapshot() : base(_IosBaseClass._newHelper) {
            string retVal = _IosBaseClass.UP_NSObject_alloc_init("GCGamepadSnapshot");
            if (retVal != null && retVal.Length > 0) {
                this._Init("GCGamepadSnapshot", retVal);
            } else {
                this._uuid = null;
            }
        }
        #endregion
        #region wrappers around static methods of GCGamepadSnapshot
        public static bool ClassExists {
            get { return GCGamepadSnapshot.InstancesRespondToSelector("init"); }
        }
        public static bool InstancesRespondToSelector(string selectorName) {
            return NSObject.UP_NSObject_instancesRespondToSelector("GCGamepadSnapshot", selectorName);
        }
        #endregion
        #region instance methods
        [DllImport("__Internal")]
        protected static extern string UP_GCGamepadSnapshot_alloc_initWithSnapshotData_(string className, string data);
        #endregion
        /// <summary>
        /// Creates the native snapshot from NSData; null data is sent as an empty string, and a
        /// failed creation leaves _uuid null.
        /// </summary>
        public GCGamepadSnapshot(NSData data) : base(_IosBaseClass._newHelper) {
            string retVal = GCGamepadSnapshot.UP_GCGamepadSnapshot_alloc_initWithSnapshotData_("GCGamepadSnapshot", ((data != null) ? data.Uuid : ""));
            if (retVal != null && retVal.Length > 0) {
                this._Init("GCGamepadSnapshot", retVal);
            } else {
                this._uuid = null;
            }
        }
    }
}
