using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// Wraps a native keyed unarchiver identified by a uuid string. Objects come back as strings
	/// and are rebuilt by _Serializer.
	/// </summary>
	public class NSKeyedUnarchiver : NSCoder
	{
		[DllImport ("__Internal")] 
		protected static extern string UP_NSKeyedUnarchiver_unarchiveObjectWithData_(string data); 
		[DllImport ("__Internal")] 
		protected static extern string UP_NSKeyedUnarchiver_unarchiveObjectWithFile_(string path); 
		[DllImport ("__Internal")] 
		protected static extern bool UP_NSKeyedUnarchiver_containsValueForKey_(string objUuid, string key); 
		[DllImport ("__Internal")] 
		protected static extern bool UP_NSKeyedUnarchiver_decodeBoolForKey_(string objUuid, string key); 
		[DllImport ("__Internal")] 
		protected static extern double UP_NSKeyedUnarchiver_decodeDoubleForKey_(string objUuid, string key); 
		[DllImport ("__Internal")] 
		protected static extern float UP_NSKeyedUnarchiver_decodeFloatForKey_(string objUuid, string key); 
		[DllImport ("__Internal")] 
		protected static extern int UP_NSKeyedUnarchiver_decodeInt32ForKey_(string objUuid, string key); 
		[DllImport ("__Internal")] 
		protected static extern long UP_NSKeyedUnarchiver_decodeInt64ForKey_(string objUuid, string key); 
		[DllImport ("__Internal")] 
		protected static extern int UP_NSKeyedUnarchiver_decodeIntForKey_(string objUuid, string key); 
		[DllImport ("__Internal")] 
		protected static extern string UP_NSKeyedUnarchiver_decodeObjectForKey_(string objUuid, string key); 
		[DllImport ("__Internal")] 
		protected static extern string UP_NSKeyedUnarchiver_delegate(string objUuid); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedUnarchiver_finishDecoding(string objUuid); 
		[DllImport ("__Internal")] 
		protected static extern string UP_NSKeyedUnarchiver_alloc_initForReadingWithData_(string className, string data); 
		[DllImport ("__Internal")] 
		protected static extern void UP_NSKeyedUnarchiver_setDelegate_(string objUuid, string aDelegate); 
		
		/// <summary>
		/// Forces _CoreExtrasInit's static initialization before first use, the same way the
		/// archiver does.
		/// </summary>
		static NSKeyedUnarchiver()
		{
			if (_CoreExtrasInit._initialized) { }
		}
		
        public NSKeyedUnarchiver(_IosBaseClass._NewHelper helper) : base(helper) { }
        public NSKeyedUnarchiver(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSKeyedUnarchiver", uuid); }
        
		/// <summary>
		/// A null or empty uuid from allocation leaves _uuid null, and _Init is not run.
		/// </summary>
		public NSKeyedUnarchiver() : base(_IosBaseClass._newHelper) { var uuid = UP_NSObject_alloc_init("NSKeyedUnarchiver"); if (uuid != null && uuid.Length > 0) { _Init("NSKeyedUnarchiver", uuid); } else { _uuid = null; } }
		public static bool ClassExists { get { { return InstancesRespondToSelector("init"); } } }

		/// <summary>
		/// Null data is sent as an empty string. If native code returns no uuid, _uuid stays null.
		/// </summary>
		public NSKeyedUnarchiver(NSData data) : base(_IosBaseClass._newHelper) { var uuid = UP_NSKeyedUnarchiver_alloc_initForReadingWithData_("NSKeyedUnarchiver", data == null ? "" : ((_IosBaseClass)data).Uuid); if (uuid != null && uuid.Length > 0) { _Init("NSKeyedUnarchiver", uuid); } else { _uuid = null; } }
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("NSKeyedUnarchiver", selectorName);
		}
		
		/// <summary>
		/// Null data is passed to native code as an empty string, not as null.
		/// </summary>
		public static object UnarchiveObject(NSData data)
		{
			{ return _Serializer._Deserialize(UP_NSKeyedUnarchiver_unarchiveObjectWithData_(data == null ? "" : ((_IosBaseClass)data).Uuid)); }
		}
		
		public static object UnarchiveObject(string path)
		{
			{ return _Serializer._Deserialize(UP_NSKeyedUnarchiver_unarchiveObjectWithFile_(path)); }
		}
		

		/// <summary>
		/// Foundation decodes an absent key as zero, false or nil. Check this first to tell a
		/// stored zero from a missing key.
		/// </summary>
		public override bool ContainsValue(string key)
		{
			{ return UP_NSKeyedUnarchiver_containsValueForKey_(Uuid, key); }
		}
		public override bool DecodeBool(string key)
		{
			{ return UP_NSKeyedUnarchiver_decodeBoolForKey_(Uuid, key); }
		}
		public override double DecodeDouble(string key)
		{
			{ return UP_NSKeyedUnarchiver_decodeDoubleForKey_(Uuid, key); }
		}
		public override float DecodeFloat(string key)
		{
			{ return UP_NSKeyedUnarchiver_decodeFloatForKey_(Uuid, key); }
		}
		public override int DecodeInt32(string key)
		{
			{ return UP_NSKeyedUnarchiver_decodeInt32ForKey_(Uuid, key); }
		}
		public override long DecodeInt64(string key)
		{
			{ return UP_NSKeyedUnarchiver_decodeInt64ForKey_(Uuid, key); }
		}
		public override int DecodeInt(string key)
		{
			{ return UP_NSKeyedUnarchiver_decodeIntForKey_(Uuid, key); }
		}
		/// <summary>
		/// The native result is a serialized string, and _Serializer rebuilds the managed object
		/// from it.
		/// </summary>
		public override object DecodeObject(string key)
		{
			{ return _Serializer._Deserialize(UP_NSKeyedUnarchiver_decodeObjectForKey_(Uuid, key)); }
		}
		public virtual NSKeyedUnarchiverDelegate Delegate()
		{
			{ return _ObjectCache._Create(typeof(NSKeyedUnarchiverDelegate), UP_NSKeyedUnarchiver_delegate(Uuid)) as NSKeyedUnarchiverDelegate; }
		}
		public virtual void FinishDecoding()
		{
			UP_NSKeyedUnarchiver_finishDecoding(Uuid);
		}
		public virtual void SetDelegate(NSKeyedUnarchiverDelegate aDelegate)
		{
			// A null delegate is sent as an empty string.
			UP_NSKeyedUnarchiver_setDelegate_(Uuid, aDelegate == null ? "" : ((_IosBaseClass)aDelegate).Uuid);
		}
	}
}
