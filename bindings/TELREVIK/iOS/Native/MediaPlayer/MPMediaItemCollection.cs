/*
 * Wraps a native collection of media items, built from an array of items and read back through
 * count, contents, media types and a representative item. The item array is serialized into one
 * string for construction, and the contents getter decodes the native reply into an object array.
 * The elements are therefore whatever _Serializer produces. The media-type getter reads a native
 * int and casts it to MPMediaType. The representative item's identifier is mapped to an
 * MPMediaItem wrapper.
 */
using System.Runtime.InteropServices;

using UnityEngine;

using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MediaPlayer {
	//
	// MPMediaItemCollection
	//
	
	public class MPMediaItemCollection : MPMediaEntity {
		//
		// Static Class Attributes
		//
		
		static MPMediaItemCollection() {
			// Touching the flag runs the native MediaPlayer initialization.
			if (_MediaPlayerInit._initialized) {
			}
		}
		
		public MPMediaItemCollection(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		public MPMediaItemCollection(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMediaItemCollection", uuid);
		}
		
		public MPMediaItemCollection() : base(_IosBaseClass._newHelper) {
			string uuid = UP_NSObject_alloc_init("MPMediaItemCollection");
			if (uuid != null && uuid.Length > 0)
				_Init("MPMediaItemCollection", uuid);
			else
				_uuid = null;
		}
		
		[DllImport("__Internal")]
		protected static extern uint		UP_MPMediaItemCollection_get_count(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaItemCollection_get_items(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern int			UP_MPMediaItemCollection_get_mediaTypes(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaItemCollection_get_representativeItem(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaItemCollection_alloc_initWithItems_(string className, string items);
		
		[DllImport("__Internal")]
		protected static extern bool		UP_MPMediaItemCollection_canFilterByProperty_(string property);
	
		//
		// Static Properties
		//
			
		public static bool ClassExists {
			get { return MPMediaItemCollection.InstancesRespondToSelector("init"); }
		}
		
		//
		// Properties
		//
		
		public virtual uint count {
			// The count arrives as an unsigned value straight from native code and needs no
			// decoding.
			get { return UP_MPMediaItemCollection_get_count(this.Uuid); }
		}
		
		public virtual object[] items {
			// The as cast yields null when the reply does not decode to an object array.
			get { return _Serializer._Deserialize(UP_MPMediaItemCollection_get_items(this.Uuid)) as object[]; }
		}
		
		public virtual MPMediaType mediaTypes {
			get {
				int type = UP_MPMediaItemCollection_get_mediaTypes(this.Uuid);
				// Enum casts accept any int, so a native value with no named MPMediaType member
				// passes through unchanged.
				return (MPMediaType)type;
			}
		}
		
		public virtual MPMediaItem representativeItem {
			get {
				string uuid = UP_MPMediaItemCollection_get_representativeItem(this.Uuid);
				// The returned identifier is mapped to an MPMediaItem wrapper through
				// _ObjectCache.
				return _ObjectCache._Create(typeof(MPMediaItem), uuid) as MPMediaItem;
			}
		}
		
		public MPMediaItemCollection(object[] items) : base(_IosBaseClass._newHelper) {
			// The whole items array is serialized into one string argument. The reply is checked
			// like every other constructor: bind on a non-empty identifier, otherwise leave _uuid
			// null.
			string uuid = UP_MPMediaItemCollection_alloc_initWithItems_("MPMediaItemCollection", _Serializer._Serialize(items));
			if (uuid != null && uuid.Length > 0)
				_Init("MPMediaItemCollection", uuid);
			else
				_uuid = null;
		}
		
		//
		// Static Methods
		//
		
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaItemCollection", selectorName);
		}
		
		public static bool CanFilterByProperty(string property) {
			// Calls the collection class's own native filter check rather than the one in
			// MPMediaEntity.
			return UP_MPMediaItemCollection_canFilterByProperty_(property);
		}
	}
}
