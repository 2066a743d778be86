/*
 * Bridges the native keyed-unarchiver delegate protocol to C# overrides. A subclass overrides any
 * of the four virtual methods. During initialization, _InitImplementedMethods finds which ones
 * were overridden and registers each with _CallbackCache through a write-only setter, which passes
 * the object's Uuid and the registration result to native code. It then reports the implemented
 * optional selectors in one call. When native code calls back, the matching static callback
 * rebuilds the arguments from the args dictionary and invokes the override: directly for decoding,
 * which returns a value, and through CoreXT.RunOnMainThread for the three notifications.
 */
namespace TELREVIK.iOS.Native.Foundation {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    
    using TELREVIK.iOS.Native.Internals;
    
    using TELREVIK.Core;
    using Debug = UnityEngine.Debug;
    
    /// <summary>
    /// Subclass this and override only the callbacks you need; methods left as they are here are
    /// never announced to native code.
    /// </summary>
    public class NSKeyedUnarchiverDelegate : _IosBaseDelegate {
        
        #region Extern Methods
        [DllImport("__Internal")]
        protected static extern void UP_NSKeyedUnarchiverDelegate_set__unarchiver_didDecodeObject__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_NSKeyedUnarchiverDelegate_set__unarchiver_willReplaceObject_withObject__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_NSKeyedUnarchiverDelegate_set__unarchiverDidFinish__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_NSKeyedUnarchiverDelegate_set__unarchiverWillFinish__handler(string objUuid, string value);
        #endregion
        #region Handler Refs
        /// <summary>
        /// Hold the bound delegates that _InitImplementedMethods registers, so this instance keeps
        /// a reference to each delegate it handed to _CallbackCache; they stay null for methods
        /// that are not overridden.
        /// </summary>
        private Func<NSKeyedUnarchiver, System.Object, System.Object> _unarchiver_didDecodeObject__handler_ref;
        private System.Action<NSKeyedUnarchiver, System.Object, System.Object> _unarchiver_willReplaceObject_withObject__handler_ref;
        private System.Action<NSKeyedUnarchiver> _unarchiverDidFinish__handler_ref;
        private System.Action<NSKeyedUnarchiver> _unarchiverWillFinish__handler_ref;
        #endregion
        #region Generated Handler Setters
        /// <summary>
        /// Write-only: assigning registers the delegate in _CallbackCache with its static callback
        /// and this instance, then passes Uuid and the returned string to native code; assigning
        /// null sends an empty string and registers nothing. The three setters below follow the
        /// same pattern.
        /// </summary>
        private Func<NSKeyedUnarchiver, System.Object, System.Object> _unarchiver_didDecodeObject__handler {
            set {
                UP_NSKeyedUnarchiverDelegate_set__unarchiver_didDecodeObject__handler(Uuid, ((value != null) ? _CallbackCache._Add(_set__unarchiver_didDecodeObject__handler_value_callback, value, this) : ""));
            }
        }
        private System.Action<NSKeyedUnarchiver, System.Object, System.Object> _unarchiver_willReplaceObject_withObject__handler {
            set {
                UP_NSKeyedUnarchiverDelegate_set__unarchiver_willReplaceObject_withObject__handler(Uuid, ((value != null) ? _CallbackCache._Add(_set__unarchiver_willReplaceObject_withObject__handler_value_callback, value, this) : ""));
            }
        }
        private System.Action<NSKeyedUnarchiver> _unarchiverDidFinish__handler {
            set {
                UP_NSKeyedUnarchiverDelegate_set__unarchiverDidFinish__handler(Uuid, ((value != null) ? _CallbackCache._Add(_set__unarchiverDidFinish__handler_value_callback, value, this) : ""));
            }
        }
        private System.Action<NSKeyedUnarchiver> _unarchiverWillFinish__handler {
            set {
                UP_NSKeyedUnarchiverDelegate_set__unarchiverWillFinish__handler(Uuid, ((value != null) ? _CallbackCache._Add(_set__unarchiverWillFinish__handler_value_callback, value, this) : ""));
            }
        }
        #endregion
        /// <summary>
        /// Reading _CoreExtrasInit._initialized forces that class's static initialization to run
        /// before this type is used; the branch body is empty, so the read is the only effect.
        /// </summary>
        static NSKeyedUnarchiverDelegate() {
            if (_CoreExtrasInit._initialized) {
            }
        }
        
        /// <summary>
        /// Uses the shared helper and the native delegate class name; the protected overload lets
        /// subclasses supply their own helper and class name.
        /// </summary>
        public NSKeyedUnarchiverDelegate():base(_IosBaseClass._newHelper, "UP_NSKeyedUnarchiverDelegate") {
        }
        
        protected NSKeyedUnarchiverDelegate(_IosBaseClass._NewHelper helper, string className):base(helper, className) {
        }
        
        protected override void _InitImplementedMethods() {
            base._InitImplementedMethods();
            Type baseType = typeof(NSKeyedUnarchiverDelegate);
            List<string> optionalMethods = new List<string>();
            
            // A delegate created from a virtual method binds to the most derived override, so
            // DeclaringType differs from this class exactly when a subclass overrides it. Example:
            // a subclass overriding only DidFinish passes this check for DidFinish alone, so only
            // unarchiverDidFinish: is registered and listed.
            if (new Func<NSKeyedUnarchiver, System.Object, System.Object>(DidDecodeObject).Method.DeclaringType != baseType) {
                // The ref field is set first so the setter receives the same delegate instance
                // that stays referenced here.
                _unarchiver_didDecodeObject__handler_ref = DidDecodeObject;
                _unarchiver_didDecodeObject__handler = _unarchiver_didDecodeObject__handler_ref;
                optionalMethods.Add("unarchiver:didDecodeObject:");
            }
            if ((new System.Action<NSKeyedUnarchiver, System.Object, System.Object>(WillReplaceObject)).Method.DeclaringType != baseType) {
                _unarchiver_willReplaceObject_withObject__handler_ref = WillReplaceObject;
                _unarchiver_willReplaceObject_withObject__handler = _unarchiver_willReplaceObject_withObject__handler_ref;
                optionalMethods.Add("unarchiver:willReplaceObject:withObject:");
            }
            if ((new System.Action<NSKeyedUnarchiver>(DidFinish)).Method.DeclaringType != baseType) {
                _unarchiverDidFinish__handler_ref = DidFinish;
                _unarchiverDidFinish__handler = _unarchiverDidFinish__handler_ref;
                optionalMethods.Add("unarchiverDidFinish:");
            }
            if ((new System.Action<NSKeyedUnarchiver>(WillFinish)).Method.DeclaringType != baseType) {
                _unarchiverWillFinish__handler_ref = WillFinish;
                _unarchiverWillFinish__handler = _unarchiverWillFinish__handler_ref;
                optionalMethods.Add("unarchiverWillFinish:");
            }
            
            
            // With no overrides the list stays empty and no native call is made; otherwise all
            // selector names go to native code as one serialized list keyed by Uuid.
            if (optionalMethods.Count > 0) {
                _IosBaseDelegate.UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(optionalMethods));
            }
        }
        
        #region Pseudo-Abstract Methods
        
        /// <summary>
        /// The default returns null; because this class declares it, _InitImplementedMethods never
        /// registers it unless a subclass overrides it. The same holds for the three empty methods
        /// below.
        /// </summary>
        public virtual System.Object DidDecodeObject(NSKeyedUnarchiver unarchiver, System.Object anObject) {
            return null;
        }
        
        public virtual void WillReplaceObject(NSKeyedUnarchiver unarchiver, System.Object anObject, System.Object newObject) {
        }
        
        public virtual void DidFinish(NSKeyedUnarchiver unarchiver) {
        }
        
        public virtual void WillFinish(NSKeyedUnarchiver unarchiver) {
        }
        
        #endregion
        
        #region Callbacks
        /// <summary>
        /// Runs the override directly on the invoking thread rather than through
        /// CoreXT.RunOnMainThread, because its result must be serialized and returned to native
        /// code. The unarchiver arrives as a UUID string resolved through _ObjectCache; anObject
        /// arrives serialized.
        /// </summary>
        private static System.Object _set__unarchiver_didDecodeObject__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, System.Object> args) {
            var callback = _callbackGeneric as Func<NSKeyedUnarchiver, System.Object, System.Object>;
            var unarchiver = (_ObjectCache._Create(typeof(NSKeyedUnarchiver), args["unarchiver"] as string) as NSKeyedUnarchiver);
            var anObject = _Serializer._Deserialize(args["anObject"]);
            
            string _retVal = _Serializer._Serialize(callback(unarchiver, anObject));
            return _retVal;
        }
        
        private static System.Object _set__unarchiver_willReplaceObject_withObject__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, System.Object> args) {
            // The override runs inside CoreXT.RunOnMainThread and the method returns null without
            // a result; the two finish callbacks use the same shape.
            CoreXT.RunOnMainThread(() => {
                var callback = _callbackGeneric as System.Action<NSKeyedUnarchiver, System.Object, System.Object>;
                var unarchiver = (_ObjectCache._Create(typeof(NSKeyedUnarchiver), args["unarchiver"] as string) as NSKeyedUnarchiver);
                var anObject = _Serializer._Deserialize(args["anObject"]);
                var newObject = _Serializer._Deserialize(args["newObject"]);
                
                callback(unarchiver, anObject, newObject);
            });
            
            return null;
        }
        
        private static System.Object _set__unarchiverDidFinish__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, System.Object> args) {
            CoreXT.RunOnMainThread(() => {
                var callback = _callbackGeneric as System.Action<NSKeyedUnarchiver>;
                var unarchiver = (_ObjectCache._Create(typeof(NSKeyedUnarchiver), args["unarchiver"] as string) as NSKeyedUnarchiver);
                
                callback(unarchiver);
            });
            
            return null;
        }
        
        private static System.Object _set__unarchiverWillFinish__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, System.Object> args) {
            CoreXT.RunOnMainThread(() => {
                var callback = _callbackGeneric as System.Action<NSKeyedUnarchiver>;
                var unarchiver = (_ObjectCache._Create(typeof(NSKeyedUnarchiver), args["unarchiver"] as string) as NSKeyedUnarchiver);
                
                callback(unarchiver);
            });
            
            return null;
        }
        
        #endregion
        
    }
}
