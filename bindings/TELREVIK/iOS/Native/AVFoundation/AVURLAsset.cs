/*
 * Wraps a native URL-based asset that lives on the iOS side and is reached from C# only through a
 * string identifier returned by native calls. Each creating constructor asks native code for a new
 * object and binds the wrapper to it through _Init only when a non-empty identifier comes back;
 * otherwise _uuid stays null. Properties and static queries forward to DllImport entry points in
 * the host process. Returned identifiers are mapped to wrapper objects through _ObjectCache, and
 * serialized replies are decoded through _Serializer. The static constructor reads
 * _MediaPlayerInit._initialized, so native MediaPlayer setup has run before any member of this
 * class is first used.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

using UnityEngine;

using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.AVFoundation {
	//
	// AVURLAsset
	//
	
	public class AVURLAsset : AVAsset {
		//
		// Constants
		//
		
		public const string	PreferPreciseDurationAndTimingKey	= "AVURLAssetPreferPreciseDurationAndTimingKey";
		public const string	ReferenceRestrictionsKey			= "AVURLAssetReferenceRestrictionsKey";
	
		//
		// Static Class Attributes
		//
		
		static AVURLAsset() {
			// Touching the flag runs the native MediaPlayer initialization.
			if (_MediaPlayerInit._initialized) {
			}
		}
		
		/// <summary>
		/// Creates the wrapper without allocating or binding any native object; only the base
		/// constructor receives the helper.
		/// </summary>
		public AVURLAsset(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		/// <summary>
		/// Binds to an already existing native object named by uuid instead of allocating a new
		/// one.
		/// </summary>
		public AVURLAsset(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("AVURLAsset", uuid);
		}
		
		public AVURLAsset() : base(_IosBaseClass._newHelper) {
			// A null or empty identifier from the allocation counts as failure and leaves _uuid
			// null rather than calling _Init.
			string uuid = UP_NSObject_alloc_init("AVURLAsset");
			if (uuid != null && uuid.Length > 0)
				_Init("AVURLAsset", uuid);
			else
				_uuid = null;
		}
		
		[DllImport("__Internal")]
		protected static extern string		UP_AVURLAsset_audiovisualMIMETypes();
		
		[DllImport("__Internal")]
		protected static extern string		UP_AVURLAsset_audiovisualTypes();
		
		[DllImport("__Internal")]
		protected static extern bool		UP_AVURLAsset_isPlayableExtendedMIMEType_(string extendedMIMEType);
		
		[DllImport("__Internal")]
		protected static extern string		UP_AVURLAsset_get_URL(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string		UP_AVURLAsset_alloc_initWithURL_options_(string className,
			string URL, string options);
		
		[DllImport("__Internal")]
		protected static extern string		UP_AVURLAsset_assetWithURL_(string URL);
	
		//
		// Static Properties
		//
			
		public static bool ClassExists {
			// Asks whether instances of the native class answer the init selector, which serves as
			// a runtime check that the class is available.
			get { return AVURLAsset.InstancesRespondToSelector("init"); }
		}
		
		//
		// Properties
		//
		
		public virtual NSURL URL {
			get {
				// The native reply is the identifier of the URL object, which is then mapped to an
				// NSURL wrapper.
				string uuid = UP_AVURLAsset_get_URL(this.Uuid);
				return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
			}
		}
		
		//
		// Constructors
		//
		
		public AVURLAsset(NSURL URL, Dictionary<object, object> options) : base(_IosBaseClass._newHelper) {
			// A null URL is sent as an empty identifier, and the options dictionary is serialized
			// into one string before crossing to native code.
			string uuid = UP_AVURLAsset_alloc_initWithURL_options_("AVURLAsset", URL != null ? URL.Uuid : "", _Serializer._Serialize(options));
			if (uuid != null && uuid.Length > 0)
				_Init("AVURLAsset", uuid);
			else
				_uuid = null;
		}
		
		//
		// Static Methods
		//
		
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("AVURLAsset", selectorName);
		}
		
		public static object[] AudiovisualMIMETypes() {
			// The native reply is a serialized string; the as cast yields null when it does not
			// decode to an object array.
			return _Serializer._Deserialize(UP_AVURLAsset_audiovisualMIMETypes()) as object[];
		}
		
		public static object[] AudiovisualTypes() {
			return _Serializer._Deserialize(UP_AVURLAsset_audiovisualTypes()) as object[];
		}
		
		public static bool IsPlayableExtendedMIMEType(string extendedMIMEType) {
			return UP_AVURLAsset_isPlayableExtendedMIMEType_(extendedMIMEType);
		}
		
		public static AVURLAsset Asset(NSURL URL) {
			// As in the constructor, a null URL is passed as an empty identifier, and the reply
			// identifier becomes an AVURLAsset wrapper.
			string uuid = UP_AVURLAsset_assetWithURL_(URL != null ? URL.Uuid : "");
			return _ObjectCache._Create(typeof(AVURLAsset), uuid) as AVURLAsset;
		}
	}
}
