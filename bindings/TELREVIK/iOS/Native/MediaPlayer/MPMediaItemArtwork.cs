/*
 * Wraps native artwork attached to a media item. It can be created from a UIImage, reports its
 * bounds and crop rectangle, and renders an image at a requested size. Rectangles come back as
 * serialized strings that _Serializer decodes and the getters unbox to Rect. The requested size is
 * serialized the same way before the call. Returned image identifiers become UIImage wrappers
 * through _ObjectCache.
 */
using System.Runtime.InteropServices;

using UnityEngine;

using TELREVIK.Core;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MediaPlayer {
	//
	// MPMediaItemArtwork
	//
	
	public class MPMediaItemArtwork : NSObject {
		//
		// Static Class Attributes
		//
		
		static MPMediaItemArtwork() {
			// Touching the flag runs the native MediaPlayer initialization.
			if (_MediaPlayerInit._initialized) {
			}
		}
		
		public MPMediaItemArtwork(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		public MPMediaItemArtwork(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMediaItemArtwork", uuid);
		}
		
		public MPMediaItemArtwork() : base(_IosBaseClass._newHelper) {
			string uuid = UP_NSObject_alloc_init("MPMediaItemArtwork");
			if (uuid != null && uuid.Length > 0)
				_Init("MPMediaItemArtwork", uuid);
			else
				_uuid = null;
		}
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaItemArtwork_get_bounds(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaItemArtwork_get_imageCropRect(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaItemArtwork_imageWithSize_(string objUuid, string size);
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaItemArtwork_alloc_initWithImage_(string className, string image);
	
		//
		// Static Properties
		//
			
		public static bool ClassExists {
			// Instances answering init is used as the test that the native class exists.
			get { return MPMediaItemArtwork.InstancesRespondToSelector("init"); }
		}
		
		//
		// Properties
		//
		
		public virtual Rect bounds {
			// This is an unboxing cast, so a decoded null or a value of another type throws
			// instead of yielding a default Rect.
			get { return (Rect)_Serializer._Deserialize(UP_MPMediaItemArtwork_get_bounds(this.Uuid)); }
		}
		
		public virtual Rect imageCropRect {
			// Decoded and unboxed the same way as bounds, with the same exception on an unexpected
			// reply.
			get { return (Rect)_Serializer._Deserialize(UP_MPMediaItemArtwork_get_imageCropRect(this.Uuid)); }
		}
		
		public MPMediaItemArtwork(UIImage image) : base(_IosBaseClass._newHelper) {
			// A null image is sent as an empty identifier. An empty reply leaves _uuid null
			// instead of binding.
			string uuid = UP_MPMediaItemArtwork_alloc_initWithImage_("MPMediaItemArtwork", image != null ? image.Uuid : "");
			if (uuid != null && uuid.Length > 0)
				_Init("MPMediaItemArtwork", uuid);
			else
				_uuid = null;
		}
		
		//
		// Static Methods
		//
		
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaItemArtwork", selectorName);
		}
		
		//
		// Methods
		//
		
		public virtual UIImage Image(Size size) {
			// The size is serialized into a string for the native call, and the returned
			// identifier is mapped to a UIImage wrapper.
			string uuid = UP_MPMediaItemArtwork_imageWithSize_(this.Uuid, _Serializer._Serialize(size));
			return _ObjectCache._Create(typeof(UIImage), uuid) as UIImage;
		}
	}
}
