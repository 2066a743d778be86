/*
 * Wraps the native ubiquitous key-value store so C# code can read and write typed values under
 * string keys and observe external changes. Each instance method passes the object's Uuid and the
 * key to a native function. Primitives and strings cross unchanged; arrays, dictionaries and
 * arbitrary objects cross as _Serializer strings; NSData crosses as its UUID. DefaultStore gets
 * the shared native store and wraps it through _ObjectCache, and the getters and setters then act
 * on that wrapper. Change notifications reach C# through NSNotificationCenter.DefaultCenter,
 * either for one instance or, through AllInstances, for any sender.
 */
namespace TELREVIK.iOS.Native.Foundation {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    
    using UnityEngine;
    
    using TELREVIK.iOS.Native.Internals;
    
    using TELREVIK.Core;
    using Debug = UnityEngine.Debug;
    
    public class NSUbiquitousKeyValueStore : NSObject {
        
        /// <summary>
        /// Names of the keys used with the external-change notification, followed by that
        /// notification's name; only the notification name is used within this class.
        /// </summary>
        public const string ChangeReasonKey =  "NSUbiquitousKeyValueStoreChangeReasonKey";
        public const string ChangedKeysKey =  "NSUbiquitousKeyValueStoreChangedKeysKey";
        public const string NSUbiquitousKeyValueStoreDidChangeExternallyNotification =  "NSUbiquitousKeyValueStoreDidChangeExternallyNotification";
        #region Extern Methods
        [DllImport("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_defaultStore();
        [DllImport("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_arrayForKey_(string objUuid, string aKey);
        [DllImport("__Internal")]
        protected static extern bool UP_NSUbiquitousKeyValueStore_boolForKey_(string objUuid, string aKey);
        [DllImport("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_dataForKey_(string objUuid, string aKey);
        [DllImport("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_dictionaryForKey_(string objUuid, string aKey);
        [DllImport("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_dictionaryRepresentation(string objUuid);
        [DllImport("__Internal")]
        protected static extern double UP_NSUbiquitousKeyValueStore_doubleForKey_(string objUuid, string aKey);
        [DllImport("__Internal")]
        protected static extern long UP_NSUbiquitousKeyValueStore_longLongForKey_(string objUuid, string aKey);
        [DllImport("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_objectForKey_(string objUuid, string aKey);
        [DllImport("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_removeObjectForKey_(string objUuid, string aKey);
        [DllImport("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setArray_forKey_(string objUuid, string anArray, string aKey);
        [DllImport("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setBool_forKey_(string objUuid, bool value, string aKey);
        [DllImport("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setData_forKey_(string objUuid, string aData, string aKey);
        [DllImport("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setDictionary_forKey_(string objUuid, string aDictionary, string aKey);
        [DllImport("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setDouble_forKey_(string objUuid, double value, string aKey);
        [DllImport("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setLongLong_forKey_(string objUuid, long value, string aKey);
        [DllImport("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setObject_forKey_(string objUuid, string anObject, string aKey);
        [DllImport("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setString_forKey_(string objUuid, string aString, string aKey);
        [DllImport("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_stringForKey_(string objUuid, string aKey);
        [DllImport("__Internal")]
        protected static extern bool UP_NSUbiquitousKeyValueStore_synchronize(string objUuid);
        #endregion

        /// <summary>
        /// Subscribes the handler to the external-change notification with this instance as the
        /// object filter. Removal passes the same name, instance and handler, so a handler is
        /// removed with the same values it was added with.
        /// </summary>
        public event EventHandler<NSNotificationEventArgs> DidChangeExternally {
            add {
                NSNotificationCenter.DefaultCenter().AddObserver(NSUbiquitousKeyValueStoreDidChangeExternallyNotification, this, value);
            }
            remove {
                NSNotificationCenter.DefaultCenter().RemoveObserver(NSUbiquitousKeyValueStoreDidChangeExternallyNotification, this, value);
            }
        }

        /// <summary>
        /// Passes null instead of a notification name, so this subscription is filtered only by
        /// this instance.
        /// </summary>
        public event EventHandler<NSNotificationEventArgs> AllNotifications {
            add {
                NSNotificationCenter.DefaultCenter().AddObserver(null, this, value);
            }
            remove {
                NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value);
            }
        }

        static NSUbiquitousKeyValueStore() {
            if (_CoreExtrasInit._initialized) {
            }
        }

        
        public NSUbiquitousKeyValueStore(_IosBaseClass._NewHelper helper) : base(helper) {
        }
        
        public NSUbiquitousKeyValueStore(_IosBaseClass._NewHelper helper, string uuid):base(helper) {
            _Init("NSUbiquitousKeyValueStore", uuid);
        }
        
        /// <summary>
        /// As in the other wrappers, a null or empty UUID from alloc-init leaves _uuid null instead
        /// of initializing the wrapper.
        /// </summary>
        public NSUbiquitousKeyValueStore():base(_IosBaseClass._newHelper) {
            var temp = UP_NSObject_alloc_init("NSUbiquitousKeyValueStore");
            if (temp != null && temp.Length > 0) {
                _Init("NSUbiquitousKeyValueStore", temp);
            }
            else {
                _uuid = null;
            }
        }
        
        #region Static
        /// <summary>
        /// Checks that instances respond to init, as a test for whether the class is available at
        /// runtime.
        /// </summary>
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector("init");
            }
        }
        
        public static bool InstancesRespondToSelector(string selectorName) {
            return UP_NSObject_instancesRespondToSelector("NSUbiquitousKeyValueStore", selectorName);
        }
        
        
        /// <summary>
        /// Asks native code for the shared store's UUID and returns the wrapper that _ObjectCache
        /// creates or finds for it; instance calls on that wrapper then send its Uuid.
        /// </summary>
        public static NSUbiquitousKeyValueStore DefaultStore() {
            var retVal = UP_NSUbiquitousKeyValueStore_defaultStore();
            
            return (_ObjectCache._Create(typeof(NSUbiquitousKeyValueStore), retVal) as NSUbiquitousKeyValueStore);
        }
        #endregion
        
        /// <summary>
        /// Native code returns a serialized string; if it does not deserialize to an object array,
        /// the as cast yields null instead of throwing. Dictionary, DictionaryRepresentation and
        /// Object decode the same way with their own target types.
        /// </summary>
        public virtual System.Object[] Array(string aKey) {
            var retVal = UP_NSUbiquitousKeyValueStore_arrayForKey_(Uuid, aKey);
            
            return _Serializer._Deserialize(retVal) as System.Object[];
        }
        
        /// <summary>
        /// Primitive getters return the native value directly, with no serialization step; Double
        /// and LongLong work the same way.
        /// </summary>
        public virtual bool Bool(string aKey) {
            var retVal = UP_NSUbiquitousKeyValueStore_boolForKey_(Uuid, aKey);
            
            return retVal;
        }
        
        /// <summary>
        /// Wraps the returned UUID as NSData through _ObjectCache, with the as cast giving null on
        /// a type mismatch.
        /// </summary>
        public virtual NSData Data(string aKey) {
            var retVal = UP_NSUbiquitousKeyValueStore_dataForKey_(Uuid, aKey);
            
            return (_ObjectCache._Create(typeof(NSData), retVal) as NSData);
        }
        
        public virtual Dictionary<System.Object, System.Object> Dictionary(string aKey) {
            var retVal = UP_NSUbiquitousKeyValueStore_dictionaryForKey_(Uuid, aKey);
            
            return _Serializer._Deserialize(retVal) as Dictionary<System.Object, System.Object>;
        }
        
        public virtual Dictionary<System.Object, System.Object> DictionaryRepresentation() {
            var retVal = UP_NSUbiquitousKeyValueStore_dictionaryRepresentation(Uuid);
            
            return _Serializer._Deserialize(retVal) as Dictionary<System.Object, System.Object>;
        }
        
        public virtual double Double(string aKey) {
            var retVal = UP_NSUbiquitousKeyValueStore_doubleForKey_(Uuid, aKey);
            
            return retVal;
        }
        
        public virtual long LongLong(string aKey) {
            var retVal = UP_NSUbiquitousKeyValueStore_longLongForKey_(Uuid, aKey);
            
            return retVal;
        }
        
        public virtual System.Object Object(string aKey) {
            var retVal = UP_NSUbiquitousKeyValueStore_objectForKey_(Uuid, aKey);
            
            return _Serializer._Deserialize(retVal);
        }
        
        public virtual void RemoveObject(string aKey) {
            UP_NSUbiquitousKeyValueStore_removeObjectForKey_(Uuid, aKey);
        }
        
        /// <summary>
        /// Serializes the whole array into one string before the native call; SetDictionary and
        /// SetObject do the same with their arguments.
        /// </summary>
        public virtual void SetArray(System.Object[] anArray, string aKey) {
            UP_NSUbiquitousKeyValueStore_setArray_forKey_(Uuid, _Serializer._Serialize(anArray), aKey);
        }
        
        public virtual void SetBool(bool value, string aKey) {
            UP_NSUbiquitousKeyValueStore_setBool_forKey_(Uuid, value, aKey);
        }
        
        /// <summary>
        /// Passes the data object's UUID, or an empty string when aData is null, so only a
        /// reference string crosses the boundary, not the bytes themselves.
        /// </summary>
        public virtual void SetData(NSData aData, string aKey) {
            UP_NSUbiquitousKeyValueStore_setData_forKey_(Uuid, aData != null ? aData.Uuid : "", aKey);
        }
        
        public virtual void SetDictionary(Dictionary<System.Object, System.Object> aDictionary, string aKey) {
            UP_NSUbiquitousKeyValueStore_setDictionary_forKey_(Uuid, _Serializer._Serialize(aDictionary), aKey);
        }
        
        public virtual void SetDouble(double value, string aKey) {
            UP_NSUbiquitousKeyValueStore_setDouble_forKey_(Uuid, value, aKey);
        }
        
        public virtual void SetLongLong(long value, string aKey) {
            UP_NSUbiquitousKeyValueStore_setLongLong_forKey_(Uuid, value, aKey);
        }
        
        public virtual void SetObject(System.Object anObject, string aKey) {
            UP_NSUbiquitousKeyValueStore_setObject_forKey_(Uuid, _Serializer._Serialize(anObject), aKey);
        }
        
        /// <summary>
        /// Strings cross unserialized, both here and in String below.
        /// </summary>
        public virtual void SetString(string aString, string aKey) {
            UP_NSUbiquitousKeyValueStore_setString_forKey_(Uuid, aString, aKey);
        }
        
        public virtual string String(string aKey) {
            var retVal = UP_NSUbiquitousKeyValueStore_stringForKey_(Uuid, aKey);
            
            return retVal;
        }
        
        /// <summary>
        /// Returns the native boolean result unchanged.
        /// </summary>
        public virtual bool Synchronize() {
            var retVal = UP_NSUbiquitousKeyValueStore_synchronize(Uuid);
            
            return retVal;
        }

        /// <summary>
        /// The new modifier hides any inherited AllInstances member. Its event passes null as the
        /// object, so, unlike the instance event DidChangeExternally, the handler is not tied to
        /// one store instance.
        /// </summary>
        public new static class AllInstances {
            public static event EventHandler<NSNotificationEventArgs> DidChangeExternally {
                add {
                    NSNotificationCenter.DefaultCenter().AddObserver(NSUbiquitousKeyValueStoreDidChangeExternallyNotification, null, value);
                }
                remove {
                    NSNotificationCenter.DefaultCenter().RemoveObserver(NSUbiquitousKeyValueStoreDidChangeExternallyNotification, null, value);
                }
            }
        }
    }
}
