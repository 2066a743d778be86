/*
 * Forwards keyed encode and decode calls to a native coder identified by this object's Uuid.
 * Numbers and bools cross as C# primitives. Objects pass through _Serializer on the way out and on
 * the way back, so encoding and decoding an object both depend on the same serializer format.
 * Every method is virtual, so a subclass can route a call to its own native function while keeping
 * this signature.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// @interface NSCoder : NSObject. NSKeyedArchiver and NSKeyedUnarchiver override the encode and
	/// decode methods with their own native calls; objects cross as _Serializer strings.
	/// </summary>
	public class NSCoder : NSObject
	{
		/// <summary>
		/// Each extern takes the coder's handle first, then the value, then the key, in the same
		/// order the wrapper methods pass them.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_NSCoder_encodeBool_forKey_(string objUuid, bool boolv, string key);
		[DllImport("__Internal")]
		protected static extern void UP_NSCoder_encodeConditionalObject_forKey_(string objUuid, string objv, string key);
		[DllImport("__Internal")]
		protected static extern void UP_NSCoder_encodeDouble_forKey_(string objUuid, double realv, string key);
		[DllImport("__Internal")]
		protected static extern void UP_NSCoder_encodeFloat_forKey_(string objUuid, float realv, string key);
		[DllImport("__Internal")]
		protected static extern void UP_NSCoder_encodeInt32_forKey_(string objUuid, int intv, string key);
		[DllImport("__Internal")]
		protected static extern void UP_NSCoder_encodeInt64_forKey_(string objUuid, long intv, string key);
		[DllImport("__Internal")]
		protected static extern void UP_NSCoder_encodeInt_forKey_(string objUuid, int intv, string key);
		/// <summary>
		/// Objects cross as strings: EncodeObject serializes the value with _Serializer before
		/// making this call.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_NSCoder_encodeObject_forKey_(string objUuid, string objv, string key);
		[DllImport("__Internal")]
		protected static extern bool UP_NSCoder_containsValueForKey_(string objUuid, string key);
		[DllImport("__Internal")]
		protected static extern bool UP_NSCoder_decodeBoolForKey_(string objUuid, string key);
		[DllImport("__Internal")]
		protected static extern double UP_NSCoder_decodeDoubleForKey_(string objUuid, string key);
		[DllImport("__Internal")]
		protected static extern float UP_NSCoder_decodeFloatForKey_(string objUuid, string key);
		[DllImport("__Internal")]
		protected static extern int UP_NSCoder_decodeInt32ForKey_(string objUuid, string key);
		[DllImport("__Internal")]
		protected static extern long UP_NSCoder_decodeInt64ForKey_(string objUuid, string key);
		[DllImport("__Internal")]
		protected static extern int UP_NSCoder_decodeIntForKey_(string objUuid, string key);
		/// <summary>
		/// Returns a serialized string, which DecodeObject turns back into a C# value.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_NSCoder_decodeObjectForKey_(string objUuid, string key);

		/// <summary>
		/// Only the two binding constructors exist, so a coder wrapper is never allocated from C#;
		/// with the helper alone, it stays unbound.
		/// </summary>
		public NSCoder(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSCoder(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSCoder", uuid); }

		public virtual void EncodeBool(bool boolv, string key)
		{
			UP_NSCoder_encodeBool_forKey_(Uuid, boolv, key);
		}
		/// <summary>
		/// The value is serialized the same way as in EncodeObject; only the native function called
		/// differs.
		/// </summary>
		public virtual void EncodeConditionalObject(object objv, string key)
		{
			UP_NSCoder_encodeConditionalObject_forKey_(Uuid, _Serializer._Serialize(objv), key);
		}
		public virtual void EncodeDouble(double realv, string key)
		{
			UP_NSCoder_encodeDouble_forKey_(Uuid, realv, key);
		}
		public virtual void EncodeFloat(float realv, string key)
		{
			UP_NSCoder_encodeFloat_forKey_(Uuid, realv, key);
		}
		public virtual void EncodeInt32(int intv, string key)
		{
			UP_NSCoder_encodeInt32_forKey_(Uuid, intv, key);
		}
		public virtual void EncodeInt64(long intv, string key)
		{
			UP_NSCoder_encodeInt64_forKey_(Uuid, intv, key);
		}
		/// <summary>
		/// EncodeInt and EncodeInt32 both take a C# int but reach different native entry points, so
		/// read a value back with the matching method: EncodeInt pairs with DecodeInt.
		/// </summary>
		public virtual void EncodeInt(int intv, string key)
		{
			UP_NSCoder_encodeInt_forKey_(Uuid, intv, key);
		}
		public virtual void EncodeObject(object objv, string key)
		{
			UP_NSCoder_encodeObject_forKey_(Uuid, _Serializer._Serialize(objv), key);
		}
		/// <summary>
		/// Asks native code whether the key was stored; the decode methods make no such check
		/// themselves.
		/// </summary>
		public virtual bool ContainsValue(string key)
		{
			return UP_NSCoder_containsValueForKey_(Uuid, key);
		}
		public virtual bool DecodeBool(string key)
		{
			return UP_NSCoder_decodeBoolForKey_(Uuid, key);
		}
		public virtual double DecodeDouble(string key)
		{
			return UP_NSCoder_decodeDoubleForKey_(Uuid, key);
		}
		public virtual float DecodeFloat(string key)
		{
			return UP_NSCoder_decodeFloatForKey_(Uuid, key);
		}
		public virtual int DecodeInt32(string key)
		{
			return UP_NSCoder_decodeInt32ForKey_(Uuid, key);
		}
		public virtual long DecodeInt64(string key)
		{
			return UP_NSCoder_decodeInt64ForKey_(Uuid, key);
		}
		public virtual int DecodeInt(string key)
		{
			return UP_NSCoder_decodeIntForKey_(Uuid, key);
		}
		/// <summary>
		/// _Serializer rebuilds the C# value from the native string, reversing the serialization
		/// done in EncodeObject.
		/// </summary>
		public virtual object DecodeObject(string key)
		{
			return _Serializer._Deserialize(UP_NSCoder_decodeObjectForKey_(Uuid, key));
		}
	}
}
