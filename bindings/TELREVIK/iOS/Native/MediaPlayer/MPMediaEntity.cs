/*
 * Base wrapper for native media entities, from which MPMediaItem and MPMediaItemCollection derive;
 * every native object is reached through its string identifier. Single property values are fetched
 * by name and decoded from serialized strings. Enumeration registers the user's delegate in
 * _CallbackCache and passes the resulting token to native code. When the registered static
 * callback is invoked with the stored delegate and an argument dictionary, it decodes the
 * arguments and hands the delegate call to CoreXT.RunOnMainThread. The static constructor touches
 * _MediaPlayerInit._initialized, so native setup runs first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using UnityEngine;

using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MediaPlayer {
	//
	// MPMediaEntity
	//
	
	public class MPMediaEntity : NSObject {
		//
		// Constants
		//
		
		public const string	PropertyPersistentID	= "persistentID";
		
		//
		// Static Class Attributes
		//
		
		static MPMediaEntity() {
			// Touching the flag runs the native MediaPlayer initialization.
			if (_MediaPlayerInit._initialized) {
			}
		}
		
		public MPMediaEntity(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		public MPMediaEntity(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMediaEntity", uuid);
		}
		
		public MPMediaEntity() : base(_IosBaseClass._newHelper) {
			string uuid = UP_NSObject_alloc_init("MPMediaEntity");
			if (uuid != null && uuid.Length > 0)
				_Init("MPMediaEntity", uuid);
			else
				_uuid = null;
		}
		
		[DllImport("__Internal")]
		protected static extern bool		UP_MPMediaEntity_canFilterByProperty_(string property);
		
		[DllImport("__Internal")]
		protected static extern void		UP_MPMediaEntity_enumerateValuesForProperties_usingBlock_(string objUuid,
			string properties, string block);
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaEntity_valueForProperty_(string objUuid, string property);
	
		//
		// Static Properties
		//
		
		public static bool ClassExists {
			// The init selector is used as a probe for whether the native class can be used.
			get { return MPMediaEntity.InstancesRespondToSelector("init"); }
		}
		
		//
		// Static Methods
		//
		
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaEntity", selectorName);
		}
		
		public static bool CanFilterByProperty(string property) {
			return UP_MPMediaEntity_canFilterByProperty_(property);
		}
		
		//
		// Methods
		//
		
		public virtual void EnumerateValues(object[] properties, Action<string, object, bool> block) {
			// A null block sends an empty token. Otherwise the delegate is stored in
			// _CallbackCache together with the static callback and this instance, and the returned
			// token is passed on. The property list is serialized into one string.
			UP_MPMediaEntity_enumerateValuesForProperties_usingBlock_(this.Uuid,
				_Serializer._Serialize(properties),
				block != null ? _CallbackCache._Add(_enumerateValuesForProperties_usingBlock__block_callback, block, this) : "");
		}
		
		/// <summary>
		/// Receives the stored delegate and a dictionary keyed property, value and stop. It always
		/// returns null. The user delegate is not called here directly but is queued through
		/// CoreXT.RunOnMainThread, so it runs on the main thread.
		/// </summary>
		private static object _enumerateValuesForProperties_usingBlock__block_callback(Delegate _callbackGeneric,
			Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate {
				Action<string, object, bool> _callback = _callbackGeneric as Action<string, object, bool>;
				string property = args["property"] as string;
				object value = _Serializer._Deserialize(args["value"]);
				// Convert.ChangeType accepts any argument that converts to bool. The resulting
				// flag is only reported to the delegate and is not read back by this code.
				bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
				_callback(property, value, stop);
			});
			return null;
		}
				
		public virtual object Value(string property) {
			// The property name, for example one of the MPMediaItem constants, selects the value.
			// _Serializer decodes the reply, so the runtime type of the result depends on the
			// property and callers cast it.
			return _Serializer._Deserialize(UP_MPMediaEntity_valueForProperty_(this.Uuid, property));
		}
	}
}
