/*
 * Bridges the native keyed archiver and its delegate protocol into managed code. Every call
 * crosses to the native side through an __Internal P/Invoke that names the target native object by
 * its uuid string. NSKeyedArchiver uses _Serializer to turn managed values into strings before
 * encoding them, and uses _ObjectCache to turn returned uuids back into managed wrappers.
 * NSKeyedArchiverDelegate works in the other direction. At initialization it finds which callback
 * methods a subclass overrides and registers only those with _CallbackCache and the native
 * protocol object. Its static trampolines later rebuild the arguments from a dictionary and invoke
 * the override.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// A wrapper is bound to its native object by _Init with a uuid. The encode overrides forward
	/// key and value unchanged, except that object values are serialized first.
	/// </summary>
	public class NSKeyedArchiver : NSCoder
	{
		/// <summary>
		/// Instance entry points take the target's uuid as the first argument, while the two
		/// class-level ones take none. Objects cross as serialized strings or uuids, and enums
		/// cross as int.
		/// </summary>
		[DllImport ("__Internal")] 
		protected static extern string UP_NSKeyedArchiver_archivedDataWithRootObject_(string rootObject); 
		[DllImport ("__Internal")] 
		protected static extern bool UP_NSKeyedArchiver_archiveRootObject_toFile_(string rootObject, string path); 
		[DllImport ("__Internal")] 
		protected static extern string UP_NSKeyedArchiver_delegate(string objUuid); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_encodeBool_forKey_(string objUuid, bool boolv, string key); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_encodeConditionalObject_forKey_(string objUuid, string objv, string key); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_encodeDouble_forKey_(string objUuid, double realv, string key); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_encodeFloat_forKey_(string objUuid, float realv, string key); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_encodeInt32_forKey_(string objUuid, int intv, string key); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_encodeInt64_forKey_(string objUuid, long intv, string key); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_encodeInt_forKey_(string objUuid, int intv, string key); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_encodeObject_forKey_(string objUuid, string objv, string key); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_finishEncoding(string objUuid); 
		[DllImport ("__Internal")] 
		protected static extern int UP_NSKeyedArchiver_outputFormat(string objUuid); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_setDelegate_(string objUuid, string aDelegate); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_setOutputFormat_(string objUuid, int format); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiver_setRequiresSecureCoding_(string objUuid, bool b); 
		
		/// <summary>
		/// Reading the static field touches _CoreExtrasInit, so the runtime runs that type's static
		/// initialization before any member of this class is used.
		/// </summary>
		static NSKeyedArchiver()
		{
			if (_CoreExtrasInit._initialized) { }
		}
		
        /// <summary>
        /// Calls no _Init, so the wrapper is left without a native object.
        /// </summary>
        public NSKeyedArchiver(_IosBaseClass._NewHelper helper) : base(helper) { }
        /// <summary>
        /// Binds to an already existing native object identified by uuid instead of allocating a
        /// new one.
        /// </summary>
        public NSKeyedArchiver(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSKeyedArchiver", uuid); }
        
		/// <summary>
		/// A null or empty uuid means no native object came back, so _uuid is set to null instead
		/// of binding to an empty id.
		/// </summary>
		public NSKeyedArchiver() : base(_IosBaseClass._newHelper) { var uuid = UP_NSObject_alloc_init("NSKeyedArchiver"); if (uuid != null && uuid.Length > 0) { _Init("NSKeyedArchiver", uuid); } else { _uuid = null; } }
		/// <summary>
		/// Asks the native runtime on every read whether NSKeyedArchiver instances respond to init,
		/// and returns that answer.
		/// </summary>
		public static bool ClassExists { get { { return InstancesRespondToSelector("init"); } } }

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("NSKeyedArchiver", selectorName);
		}
		
		/// <summary>
		/// The root object is serialized to a string, archived natively, and the uuid of the
		/// resulting data is wrapped through _ObjectCache and cast to NSData.
		/// </summary>
		public static NSData ArchivedData(object rootObject)
		{
			{ return _ObjectCache._Create(typeof(NSData), UP_NSKeyedArchiver_archivedDataWithRootObject_(_Serializer._Serialize(rootObject))) as NSData; }
		}
		
		/// <summary>
		/// Returns the native boolean result directly; no managed exception is raised when writing
		/// to path fails.
		/// </summary>
		public static bool ArchiveRootObject(object rootObject, string path)
		{
			{ return UP_NSKeyedArchiver_archiveRootObject_toFile_(_Serializer._Serialize(rootObject), path); }
		}
		

		/// <summary>
		/// Wraps whatever uuid the native side reports as the current delegate, through
		/// _ObjectCache.
		/// </summary>
		public virtual NSKeyedArchiverDelegate Delegate()
		{
			{ return _ObjectCache._Create(typeof(NSKeyedArchiverDelegate), UP_NSKeyedArchiver_delegate(Uuid)) as NSKeyedArchiverDelegate; }
		}
		public override void EncodeBool(bool boolv, string key)
		{
			UP_NSKeyedArchiver_encodeBool_forKey_(Uuid, boolv, key);
		}
		public override void EncodeConditionalObject(object objv, string key)
		{
			// The object is serialized before crossing, the same as in EncodeObject.
			UP_NSKeyedArchiver_encodeConditionalObject_forKey_(Uuid, _Serializer._Serialize(objv), key);
		}
		public override void EncodeDouble(double realv, string key)
		{
			UP_NSKeyedArchiver_encodeDouble_forKey_(Uuid, realv, key);
		}
		public override void EncodeFloat(float realv, string key)
		{
			UP_NSKeyedArchiver_encodeFloat_forKey_(Uuid, realv, key);
		}
		public override void EncodeInt32(int intv, string key)
		{
			UP_NSKeyedArchiver_encodeInt32_forKey_(Uuid, intv, key);
		}
		public override void EncodeInt64(long intv, string key)
		{
			UP_NSKeyedArchiver_encodeInt64_forKey_(Uuid, intv, key);
		}
		public override void EncodeInt(int intv, string key)
		{
			UP_NSKeyedArchiver_encodeInt_forKey_(Uuid, intv, key);
		}
		public override void EncodeObject(object objv, string key)
		{
			UP_NSKeyedArchiver_encodeObject_forKey_(Uuid, _Serializer._Serialize(objv), key);
		}
		public virtual void FinishEncoding()
		{
			UP_NSKeyedArchiver_finishEncoding(Uuid);
		}
		/// <summary>
		/// The native int is cast straight to the enum and is not checked against its defined
		/// members.
		/// </summary>
		public virtual NSPropertyListFormat Output()
		{
			{ return (NSPropertyListFormat)UP_NSKeyedArchiver_outputFormat(Uuid); }
		}
		public virtual void SetDelegate(NSKeyedArchiverDelegate aDelegate)
		{
			// A null delegate is sent as an empty string, not as a uuid.
			UP_NSKeyedArchiver_setDelegate_(Uuid, aDelegate == null ? "" : ((_IosBaseClass)aDelegate).Uuid);
		}
		public virtual void SetOutput(NSPropertyListFormat format)
		{
			UP_NSKeyedArchiver_setOutputFormat_(Uuid, (int)format);
		}
		public virtual void SetRequiresSecureCoding(bool b)
		{
			UP_NSKeyedArchiver_setRequiresSecureCoding_(Uuid, b);
		}
	}

	
	/// <summary>
	/// Subclass this and override any of the virtual callbacks. Only the overridden ones are
	/// announced to the native protocol object and wired to managed code.
	/// </summary>
	public class NSKeyedArchiverDelegate : _IosBaseDelegate
	{
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiverDelegate_set__archiver_didEncodeObject__handler(string objUuid, string value); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiverDelegate_set__archiver_willEncodeObject__handler(string objUuid, string value); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiverDelegate_set__archiver_willReplaceObject_withObject__handler(string objUuid, string value); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiverDelegate_set__archiverDidFinish__handler(string objUuid, string value); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedArchiverDelegate_set__archiverWillFinish__handler(string objUuid, string value); 

		static NSKeyedArchiverDelegate()
		{
			if (_CoreExtrasInit._initialized) { }
		}
		

		/// <summary>
		/// Backs the managed object with the native class named UP_NSKeyedArchiverDelegate.
		/// </summary>
		public NSKeyedArchiverDelegate() : base(_IosBaseClass._newHelper, "UP_NSKeyedArchiverDelegate") {}
		protected NSKeyedArchiverDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}

		/// <summary>
		/// Each _ref field holds the delegate instance that was registered for one callback. The
		/// matching property is set-only and does not store what it is given.
		/// </summary>
		System.Action<NSKeyedArchiver, object> _archiver_didEncodeObject__handler_ref;
		/// <summary>
		/// Setting the property registers the handler with _CallbackCache together with its static
		/// trampoline, then passes the returned id to the native setter. Setting null sends an
		/// empty string instead.
		/// </summary>
		System.Action<NSKeyedArchiver, object> _archiver_didEncodeObject__handler { set { UP_NSKeyedArchiverDelegate_set__archiver_didEncodeObject__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__archiver_didEncodeObject__handler_value_callback, value, this)); } }
		System.Func<NSKeyedArchiver, object, object> _archiver_willEncodeObject__handler_ref;
		System.Func<NSKeyedArchiver, object, object> _archiver_willEncodeObject__handler { set { UP_NSKeyedArchiverDelegate_set__archiver_willEncodeObject__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__archiver_willEncodeObject__handler_value_callback, value, this)); } }
		System.Action<NSKeyedArchiver, object, object> _archiver_willReplaceObject_withObject__handler_ref;
		System.Action<NSKeyedArchiver, object, object> _archiver_willReplaceObject_withObject__handler { set { UP_NSKeyedArchiverDelegate_set__archiver_willReplaceObject_withObject__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__archiver_willReplaceObject_withObject__handler_value_callback, value, this)); } }
		System.Action<NSKeyedArchiver> _archiverDidFinish__handler_ref;
		System.Action<NSKeyedArchiver> _archiverDidFinish__handler { set { UP_NSKeyedArchiverDelegate_set__archiverDidFinish__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__archiverDidFinish__handler_value_callback, value, this)); } }
		System.Action<NSKeyedArchiver> _archiverWillFinish__handler_ref;
		System.Action<NSKeyedArchiver> _archiverWillFinish__handler { set { UP_NSKeyedArchiverDelegate_set__archiverWillFinish__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__archiverWillFinish__handler_value_callback, value, this)); } }

		
	    /// <summary>
	    /// For each callback, a delegate bound to the virtual method resolves to the most-derived
	    /// override, so its DeclaringType differs from NSKeyedArchiverDelegate only when a subclass
	    /// overrides it.
	    /// </summary>
	    protected override void _InitImplementedMethods()
	    {
	        base._InitImplementedMethods();
	        var baseType = typeof(NSKeyedArchiverDelegate);
	        var _selectors = new List<string>();
	        // For example, a subclass that overrides only DidFinish passes this test only on that
	        // line, so _selectors ends up holding just archiverDidFinish:.
	        if (new Action<NSKeyedArchiver, object>(DidEncodeObject).Method.DeclaringType != baseType) { _archiver_didEncodeObject__handler_ref = new Action<NSKeyedArchiver, object>(DidEncodeObject); _archiver_didEncodeObject__handler = _archiver_didEncodeObject__handler_ref; _selectors.Add("archiver:didEncodeObject:"); }
	        if (new Func<NSKeyedArchiver, object, object>(WillEncodeObject).Method.DeclaringType != baseType) { _archiver_willEncodeObject__handler_ref = new Func<NSKeyedArchiver, object, object>(WillEncodeObject); _archiver_willEncodeObject__handler = _archiver_willEncodeObject__handler_ref; _selectors.Add("archiver:willEncodeObject:"); }
	        if (new Action<NSKeyedArchiver, object, object>(WillReplaceObject).Method.DeclaringType != baseType) { _archiver_willReplaceObject_withObject__handler_ref = new Action<NSKeyedArchiver, object, object>(WillReplaceObject); _archiver_willReplaceObject_withObject__handler = _archiver_willReplaceObject_withObject__handler_ref; _selectors.Add("archiver:willReplaceObject:withObject:"); }
	        if (new Action<NSKeyedArchiver>(DidFinish).Method.DeclaringType != baseType) { _archiverDidFinish__handler_ref = new Action<NSKeyedArchiver>(DidFinish); _archiverDidFinish__handler = _archiverDidFinish__handler_ref; _selectors.Add("archiverDidFinish:"); }
	        if (new Action<NSKeyedArchiver>(WillFinish).Method.DeclaringType != baseType) { _archiverWillFinish__handler_ref = new Action<NSKeyedArchiver>(WillFinish); _archiverWillFinish__handler = _archiverWillFinish__handler_ref; _selectors.Add("archiverWillFinish:"); }
	        // The optional selectors are added natively only when at least one callback was
	        // overridden. The list is serialized into a single string.
	        if (_selectors.Count > 0) { UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(_selectors)); }
	    }
	    
		
		/// <summary>
		/// Reads the archiver uuid from args["archiver"] and the encoded object from
		/// args["anObject"]. The work is queued onto the main thread and null is returned straight
		/// away, without waiting for the callback to run.
		/// </summary>
		static object _set__archiver_didEncodeObject__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			global::TELREVIK.Core.CoreXT.RunOnMainThread(()=> {
				var callback = _callbackGeneric as System.Action<NSKeyedArchiver, object>;
				var sender = _ObjectCache._Create(typeof(global::TELREVIK.iOS.Native.Foundation.NSKeyedArchiver), args["archiver"] as string) as NSKeyedArchiver;
				var anObject = _Serializer._Deserialize(args["anObject"]);
				callback(sender, anObject);
			});
			return null;
		}
		
		/// <summary>
		/// Unlike the other trampolines, this one runs on the calling thread. The native side needs
		/// the callback's return value, so it is serialized and returned synchronously.
		/// </summary>
		static object _set__archiver_willEncodeObject__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as System.Func<NSKeyedArchiver, object, object>;
			var sender = _ObjectCache._Create(typeof(global::TELREVIK.iOS.Native.Foundation.NSKeyedArchiver), args["archiver"] as string) as NSKeyedArchiver;
			var anObject = _Serializer._Deserialize(args["anObject"]);
			var __returnValue__ = _Serializer._Serialize(callback(sender, anObject));
			return __returnValue__;
		}
		
		/// <summary>
		/// Deserializes both the object being replaced and its replacement before invoking the
		/// callback on the main thread.
		/// </summary>
		static object _set__archiver_willReplaceObject_withObject__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			global::TELREVIK.Core.CoreXT.RunOnMainThread(()=> {
				var callback = _callbackGeneric as System.Action<NSKeyedArchiver, object, object>;
				var sender = _ObjectCache._Create(typeof(global::TELREVIK.iOS.Native.Foundation.NSKeyedArchiver), args["archiver"] as string) as NSKeyedArchiver;
				var anObject = _Serializer._Deserialize(args["anObject"]);
				var newObject = _Serializer._Deserialize(args["newObject"]);
				callback(sender, anObject, newObject);
			});
			return null;
		}
		
		/// <summary>
		/// Only args["archiver"] is read; it is turned into an NSKeyedArchiver wrapper through
		/// _ObjectCache.
		/// </summary>
		static object _set__archiverDidFinish__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			global::TELREVIK.Core.CoreXT.RunOnMainThread(()=> {
				var callback = _callbackGeneric as System.Action<NSKeyedArchiver>;
				var sender = _ObjectCache._Create(typeof(global::TELREVIK.iOS.Native.Foundation.NSKeyedArchiver), args["archiver"] as string) as NSKeyedArchiver;
				callback(sender);
			});
			return null;
		}
		
		static object _set__archiverWillFinish__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			global::TELREVIK.Core.CoreXT.RunOnMainThread(()=> {
				var callback = _callbackGeneric as System.Action<NSKeyedArchiver>;
				var sender = _ObjectCache._Create(typeof(global::TELREVIK.iOS.Native.Foundation.NSKeyedArchiver), args["archiver"] as string) as NSKeyedArchiver;
				callback(sender);
			});
			return null;
		}
		
		
		/// <summary>
		/// This empty default is never registered, because _InitImplementedMethods skips methods
		/// declared on this base type.
		/// </summary>
		public virtual void DidEncodeObject(NSKeyedArchiver archiver, object anObject)
		{
        }
        
		/// <summary>
		/// The base version returns null, but it is only wired to the native side when a subclass
		/// overrides it.
		/// </summary>
		public virtual object WillEncodeObject(NSKeyedArchiver archiver, object anObject)
		{
            return null;
        }
        
		public virtual void WillReplaceObject(NSKeyedArchiver archiver, object anObject, object newObject)
		{
        }
        
		public virtual void DidFinish(NSKeyedArchiver archiver)
		{
        }
        
		public virtual void WillFinish(NSKeyedArchiver archiver)
		{
        }
        
	}
	
    

}
