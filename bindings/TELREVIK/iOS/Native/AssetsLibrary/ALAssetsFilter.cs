/*
 * Wraps a native ALAssetsFilter in the same uuid-based way as the other asset wrappers. Its three
 * static factories each call a parameterless native function and wrap the uuid it returns through
 * _ObjectCache._Create, so callers get filter objects without constructing them. The constructors
 * follow the shared pattern: bind to an existing uuid, or allocate a fresh native object and leave
 * _uuid null when allocation yields nothing.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.AppKit;
using TELREVIK.iOS.Native.AVFoundation;
using TELREVIK.iOS.Native.CoreData;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.GLKit;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.ObjectiveC;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.WebKit;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.AssetsLibrary
{
public class ALAssetsFilter : NSObject
{
	/// \cond INTERFACE



	[DllImport("__Internal")]
	protected static extern string UP_ALAssetsFilter_allAssets();

	[DllImport("__Internal")]
	protected static extern string UP_ALAssetsFilter_allPhotos();

	[DllImport("__Internal")]
	protected static extern string UP_ALAssetsFilter_allVideos();

	/// <summary>
	/// Reading the flag makes the runtime initialize _CoreExtrasInit before this type's members
	/// run.
	/// </summary>
	static ALAssetsFilter()
	{
		if(_CoreExtrasInit._initialized)
		{
		}
	}

	public ALAssetsFilter(_IosBaseClass._NewHelper helper) : base(helper) {}
	public ALAssetsFilter(_IosBaseClass._NewHelper helper, string uuid) : base(helper){
		_Init("ALAssetsFilter", uuid);
	}

	public ALAssetsFilter()
		: base(_IosBaseClass._newHelper)
	{
		// A null or empty uuid from alloc_init means no native filter was created, so the wrapper
		// stays unbound.
		string objUuid = UP_NSObject_alloc_init("ALAssetsFilter");
		if(objUuid != null && objUuid.Length > 0) {
			_Init("ALAssetsFilter", objUuid);
		} else {
			_uuid = null;
		}
	}

	public static bool ClassExists
	{
		get { return InstancesRespondToSelector("init"); }
	}

	/** \endcond */
	/** \cond METHODS */

	public static new bool InstancesRespondToSelector(string selectorName) {
		// Hides NSObject's version so that the selector check targets the ALAssetsFilter class.
		return NSObject.UP_NSObject_instancesRespondToSelector("ALAssetsFilter", selectorName);
	}

	/** <summary>Includes both photos and videos.</summary> */
	public static ALAssetsFilter AllAssets()
	{
		// The factories differ only in which native function supplies the uuid, and the "as" cast
		// gives null if the cache does not return an ALAssetsFilter.
		string returnUuid = UP_ALAssetsFilter_allAssets();
		return _ObjectCache._Create(typeof(ALAssetsFilter), returnUuid) as ALAssetsFilter;
	}

	/** <summary>Returns an ALAssetsFilter that defines a filter that maps any assets of type ALAssetTypePhoto.</summary> */
	public static ALAssetsFilter AllPhotos()
	{
		string returnUuid = UP_ALAssetsFilter_allPhotos();
		return _ObjectCache._Create(typeof(ALAssetsFilter), returnUuid) as ALAssetsFilter;
	}

	/** <summary>Returns an ALAssetsFilter that defines a filter that maps any assets of type ALAssetTypeVideo.</summary> */
	public static ALAssetsFilter AllVideos()
	{
		string returnUuid = UP_ALAssetsFilter_allVideos();
		return _ObjectCache._Create(typeof(ALAssetsFilter), returnUuid) as ALAssetsFilter;
	}


}
}
