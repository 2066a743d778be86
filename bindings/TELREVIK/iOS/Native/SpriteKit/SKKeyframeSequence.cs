using TELREVIK.iOS.Native.Internals;
namespace TELREVIK.iOS.Native.SpriteKit {
    /// <summary>
    /// Wraps a native SpriteKit keyframe sequence. Every member forwards to a native function keyed
    /// by this object's uuid string, so the C# side holds no keyframe data of its own.
    /// </summary>
    public class SKKeyframeSequence : TELREVIK.iOS.Native.Foundation.NSObject {
        static SKKeyframeSequence() {
            // Reading this static field forces _SpriteKitInit's type initializer to run before
            // this class is first used. The empty body is intended, and dropping the check would
            // skip that setup.
            if (_SpriteKitInit._initialized) {}
        }
        /// <summary>
        /// Builds the wrapper without allocating or binding any native object.
        /// </summary>
        public SKKeyframeSequence(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Binds to an existing native object by its uuid instead of allocating a new one.
        /// </summary>
        public SKKeyframeSequence(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("SKKeyframeSequence", uuid);
        }
        public SKKeyframeSequence() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("SKKeyframeSequence");
            // A null or empty uuid means native allocation produced nothing, so the wrapper is
            // left unbound.
            if (uuid != null && uuid.Length > 0) {
                _Init("SKKeyframeSequence", uuid);
            }else{
                _uuid = null;
            }
        }

        #region Class/static properties

        public new static bool ClassExists {
            // True only when the native class is present at runtime, tested by whether its
            // instances answer "init".
            get { return InstancesRespondToSelector("init"); }
        }
        #endregion

        #region Instance properties

        /// <summary>
        /// The enum crosses as an int both ways, so SKInterpolationMode members must keep the
        /// native numbering. Each get or set is its own native call, and nothing is cached.
        /// </summary>
        public virtual SKInterpolationMode interpolationMode {
            get {
                int _retVal = UP_SKKeyframeSequence_get_interpolationMode(Uuid);
                return (SKInterpolationMode)_retVal;
            }
            set {
                UP_SKKeyframeSequence_set_interpolationMode(Uuid, (int)value);
            }
        }
        /// <summary>
        /// "__Internal" resolves against native code linked into the app binary itself, as Unity
        /// iOS builds require.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern int UP_SKKeyframeSequence_get_interpolationMode(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKKeyframeSequence_set_interpolationMode(string objUuid, int value);

        public virtual SKRepeatMode repeatMode {
            get {
                int _retVal = UP_SKKeyframeSequence_get_repeatMode(Uuid);
                return (SKRepeatMode)_retVal;
            }
            set {
                UP_SKKeyframeSequence_set_repeatMode(Uuid, (int)value);
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern int UP_SKKeyframeSequence_get_repeatMode(string objUuid);

        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKKeyframeSequence_set_repeatMode(string objUuid, int value);

        #endregion
        #region Class/static methods

        /// <summary>
        /// numItems only reserves room, so the new sequence starts with no keyframes.
        /// </summary>
        public SKKeyframeSequence(uint numItems) : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
            string uuid = UP_SKKeyframeSequence_alloc_initWithCapacity_("SKKeyframeSequence", numItems);
            if (uuid != null && uuid.Length > 0) {
                _Init("SKKeyframeSequence", uuid);
            }else{
                _uuid = null;
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern string UP_SKKeyframeSequence_alloc_initWithCapacity_(string className, uint numItems);

        /// <summary>
        /// Each array is serialized to its own string and paired natively by position, so values[i]
        /// is keyed at times[i]. Both arrays should have the same length.
        /// </summary>
        public SKKeyframeSequence(object[] values, object[] times) : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
            string uuid = UP_SKKeyframeSequence_alloc_initWithKeyframeValues_times_("SKKeyframeSequence", TELREVIK.iOS.Native.Internals._Serializer._Serialize(values), TELREVIK.iOS.Native.Internals._Serializer._Serialize(times));
            if (uuid != null && uuid.Length > 0) {
                _Init("SKKeyframeSequence", uuid);
            }else{
                _uuid = null;
            }
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern string UP_SKKeyframeSequence_alloc_initWithKeyframeValues_times_(string className, string values, string times);

        /// <summary>
        /// Hides the base version so the check names SKKeyframeSequence rather than NSObject.
        /// </summary>
        public new static bool InstancesRespondToSelector(string selectorName) {
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("SKKeyframeSequence", selectorName);
        }

        #endregion
        #region Instance methods

        public virtual void AddKeyframeValue(object value, float time) {
            UP_SKKeyframeSequence_addKeyframeValue_time_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value), time);
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKKeyframeSequence_addKeyframeValue_time_(string objUuid, string value, float time);

        /// <summary>
        /// Read natively on every call. Valid indices for the index-taking methods run from 0 to
        /// Count()-1.
        /// </summary>
        public virtual uint Count() {
            uint _retVal = UP_SKKeyframeSequence_count(Uuid);
            return _retVal;
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern uint UP_SKKeyframeSequence_count(string objUuid);

        public virtual float GetKeyframeTime(uint index) {
            float _retVal = UP_SKKeyframeSequence_getKeyframeTimeForIndex_(Uuid, index);
            return _retVal;
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern float UP_SKKeyframeSequence_getKeyframeTimeForIndex_(string objUuid, uint index);

        public virtual object GetKeyframeValue(uint index) {
            object _retVal = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_SKKeyframeSequence_getKeyframeValueForIndex_(Uuid, index));
            return _retVal;
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern string UP_SKKeyframeSequence_getKeyframeValueForIndex_(string objUuid, uint index);

        public virtual void RemoveKeyframeAtIndex(uint index) {
            UP_SKKeyframeSequence_removeKeyframeAtIndex_(Uuid, index);
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKKeyframeSequence_removeKeyframeAtIndex_(string objUuid, uint index);

        public virtual void RemoveLastKeyframe() {
            UP_SKKeyframeSequence_removeLastKeyframe(Uuid);
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKKeyframeSequence_removeLastKeyframe(string objUuid);

        /// <summary>
        /// Between keyframes the result follows interpolationMode, and outside the keyed span it
        /// follows repeatMode. The sample crosses back as a serialized string, and the object type
        /// depends on what was stored.
        /// </summary>
        public virtual object SampleAtTime(float time) {
            object _retVal = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_SKKeyframeSequence_sampleAtTime_(Uuid, time));
            return _retVal;
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern string UP_SKKeyframeSequence_sampleAtTime_(string objUuid, float time);

        /// <summary>
        /// Time comes before index, matching the native setter's order.
        /// </summary>
        public virtual void SetKeyframeTime(float time, uint index) {
            UP_SKKeyframeSequence_setKeyframeTime_forIndex_(Uuid, time, index);
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKKeyframeSequence_setKeyframeTime_forIndex_(string objUuid, float time, uint index);

        public virtual void SetKeyframeValue(object value, uint index) {
            UP_SKKeyframeSequence_setKeyframeValue_forIndex_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value), index);
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKKeyframeSequence_setKeyframeValue_forIndex_(string objUuid, string value, uint index);

        /// <summary>
        /// Replaces both the value and the time of one keyframe in a single native call.
        /// </summary>
        public virtual void SetKeyframeValue(object value, float time, uint index) {
            UP_SKKeyframeSequence_setKeyframeValue_time_forIndex_(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value), time, index);
        }
        [System.Runtime.InteropServices.DllImport ("__Internal")]
        protected static extern void UP_SKKeyframeSequence_setKeyframeValue_time_forIndex_(string objUuid, string value, float time, uint index);

        #endregion
    }
}
