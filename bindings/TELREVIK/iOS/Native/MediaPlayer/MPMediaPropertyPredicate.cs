/*
 * Wraps a native MPMediaPropertyPredicate, which pairs a property key with a value and a
 * comparison type. Static Predicate methods serialize the value, let native code build the
 * predicate, and turn the returned uuid into a managed wrapper through _ObjectCache._Create.
 * Instance getters read the key, value and comparison back from the native object by Uuid.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	public class MPMediaPropertyPredicate : MPMediaPredicate
	{
		static MPMediaPropertyPredicate()
		{
			if (_MediaPlayerInit._initialized)
			{
			}
		}

	
		// Used internally for initialization.
		public MPMediaPropertyPredicate(_IosBaseClass._NewHelper helper)
			: base(helper)
		{
		}
	
		// Used internally for initialization.
		public MPMediaPropertyPredicate(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{
			// Adopts an existing uuid without allocating a new native object.
			_Init("MPMediaPropertyPredicate", uuid);
		}

		public MPMediaPropertyPredicate()
			: base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init("MPMediaPropertyPredicate");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("MPMediaPropertyPredicate", uuid);
			}
			else
			{
				// Left null when native allocation yields no uuid.
				_uuid = null; // Failed
			}
		}
		
		public static bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaPropertyPredicate", selectorName);
		}

	
		//
		// Static Methods
		//
		[DllImport("__Internal", EntryPoint="UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_")]
		protected static extern string UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_(string value, string property);

		/// <summary>
		/// The value crosses as a serialized string and the property key is passed as is. The `as`
		/// cast yields null if _ObjectCache._Create returns anything other than this type.
		/// </summary>
		public static MPMediaPropertyPredicate Predicate(object value, string property)
		{
			string rawRet;
			rawRet = UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_(_Serializer._Serialize(value), property);
			return (_ObjectCache._Create(typeof(MPMediaPropertyPredicate), rawRet)) as MPMediaPropertyPredicate;
		}

		[DllImport("__Internal", EntryPoint="UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_comparisonType_")]
		protected static extern string UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_comparisonType_(string value, string property, int comparisonType);

		public static MPMediaPropertyPredicate Predicate(object value, string property, MPMediaPredicateComparison comparisonType)
		{
			string rawRet;
			// The enum crosses the boundary as its int value; comparisonType casts the int back
			// the same way.
			rawRet = UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_comparisonType_(_Serializer._Serialize(value), property, (int)comparisonType);
			return (_ObjectCache._Create(typeof(MPMediaPropertyPredicate), rawRet)) as MPMediaPropertyPredicate;
		}

	
		public virtual MPMediaPredicateComparison comparisonType
		{
			get {
				int rawRet;
				rawRet = UP_MPMediaPropertyPredicate_get_comparisonType(Uuid);
				return (MPMediaPredicateComparison)rawRet;
			}
		}
		
		[DllImport("__Internal", EntryPoint="UP_MPMediaPropertyPredicate_get_comparisonType")]
		protected static extern int UP_MPMediaPropertyPredicate_get_comparisonType(string objUuid);
	
		public virtual string property
		{
			get {
				string rawRet;
				rawRet = UP_MPMediaPropertyPredicate_get_property(Uuid);
				return (rawRet);
			}
		}
		
		[DllImport("__Internal", EntryPoint="UP_MPMediaPropertyPredicate_get_property")]
		protected static extern string UP_MPMediaPropertyPredicate_get_property(string objUuid);
	
		/// <summary>
		/// Native code returns the value serialized, and _Serializer._Deserialize rebuilds it as a
		/// plain object.
		/// </summary>
		public virtual object value
		{
			get {
				string rawRet;
				rawRet = UP_MPMediaPropertyPredicate_get_value(Uuid);
				return _Serializer._Deserialize(rawRet);
			}
		}
		
		[DllImport("__Internal", EntryPoint="UP_MPMediaPropertyPredicate_get_value")]
		protected static extern string UP_MPMediaPropertyPredicate_get_value(string objUuid);

	
	
	}
	
	
}
