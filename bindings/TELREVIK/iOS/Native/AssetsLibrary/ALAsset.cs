/*
 * Wraps a native ALAsset object that lives on the iOS side and is known to managed code only by a
 * uuid string. Each member forwards to an "__Internal" native function, passing the wrapper's
 * Uuid, and turns what comes back into a managed value: a returned uuid goes through
 * _ObjectCache._Create, and a serialized string goes through _Serializer. In the other direction,
 * object arguments are sent as their Uuid, dictionaries as serialized strings, and completion
 * delegates as keys from _CallbackCache. The modify and save methods return at once, and their
 * static callbacks later rebuild the NSURL and NSError results and run the caller's delegate on
 * the main thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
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
public class ALAsset : NSObject
{
	/// \cond INTERFACE


	public const string TypeVideo = "ALAssetTypeVideo";
	/// <summary>
	/// The Type* strings name the asset kinds reported under PropertyType, and the Property*
	/// strings are the keys that Value(property) accepts.
	/// </summary>
	public const string TypeUnknown = "ALAssetTypeUnknown";
	public const string TypePhoto = "ALAssetTypePhoto";
	public const string ALErrorInvalidProperty = "ALErrorInvalidProperty";
	public const string PropertyDuration = "ALAssetPropertyDuration";
	public const string PropertyLocation = "ALAssetPropertyLocation";
	public const string PropertyType = "ALAssetPropertyType";
	public const string PropertyRepresentations = "ALAssetPropertyRepresentations";
	public const string PropertyAssetURL = "ALAssetPropertyAssetURL";
	public const string PropertyDate = "ALAssetPropertyDate";
	public const string PropertyOrientation = "ALAssetPropertyOrientation";
	public const string PropertyURLs = "ALAssetPropertyURLs";

	/// <summary>
	/// Every entry point takes the target object's uuid first, and those that return string hand
	/// back either another object's uuid or a serialized value; "__Internal" makes the runtime look
	/// the symbol up in the app binary itself.
	/// </summary>
	[DllImport("__Internal")]
	protected static extern bool UP_ALAsset_get_editable(string objUuid);

	[DllImport("__Internal")]
	protected static extern string UP_ALAsset_get_originalAsset(string objUuid);

	[DllImport("__Internal")]
	protected static extern string UP_ALAsset_aspectRatioThumbnail(string objUuid);

	[DllImport("__Internal")]
	protected static extern string UP_ALAsset_defaultRepresentation(string objUuid);

	[DllImport("__Internal")]
	protected static extern string UP_ALAsset_representationForUTI_(string objUuid, string representationUTI);

	/// <summary>
	/// Image data, metadata and the completion block all cross as strings: a uuid, a serialized
	/// dictionary and a callback-cache key.
	/// </summary>
	[DllImport("__Internal")]
	protected static extern void UP_ALAsset_setImageData_metadata_completionBlock_(string objUuid, string imageData, string metadata, string completionBlock);

	[DllImport("__Internal")]
	protected static extern void UP_ALAsset_setVideoAtPath_completionBlock_(string objUuid, string videoPathURL, string completionBlock);

	[DllImport("__Internal")]
	protected static extern string UP_ALAsset_thumbnail(string objUuid);

	[DllImport("__Internal")]
	protected static extern string UP_ALAsset_valueForProperty_(string objUuid, string property);

	[DllImport("__Internal")]
	protected static extern void UP_ALAsset_writeModifiedImageDataToSavedPhotosAlbum_metadata_completionBlock_(string objUuid, string imageData, string metadata, string completionBlock);

	[DllImport("__Internal")]
	protected static extern void UP_ALAsset_writeModifiedVideoAtPathToSavedPhotosAlbum_completionBlock_(string objUuid, string videoPathURL, string completionBlock);

	static ALAsset()
	{
		// Reading this static field makes the runtime initialize _CoreExtrasInit before any
		// ALAsset member runs.
		if(_CoreExtrasInit._initialized)
		{
		}
	}

	/// <summary>
	/// Builds a wrapper without binding it to any native object, because no _Init call happens
	/// here.
	/// </summary>
	public ALAsset(_IosBaseClass._NewHelper helper) : base(helper) {}
	/// <summary>
	/// Binds the wrapper to a native object that already exists under this uuid, and allocates
	/// nothing new.
	/// </summary>
	public ALAsset(_IosBaseClass._NewHelper helper, string uuid) : base(helper){
		_Init("ALAsset", uuid);
	}

	public ALAsset()
		: base(_IosBaseClass._newHelper)
	{
		// Allocates a fresh native ALAsset; a null or empty uuid means nothing was created, so
		// _uuid is left null rather than bound to an invalid id.
		string objUuid = UP_NSObject_alloc_init("ALAsset");
		if(objUuid != null && objUuid.Length > 0) {
			_Init("ALAsset", objUuid);
		} else {
			_uuid = null;
		}
	}

	public static bool ClassExists
	{
		// Whether native ALAsset instances respond to init, which serves as a runtime test that
		// the class exists.
		get { return InstancesRespondToSelector("init"); }
	}

	/** \endcond */
	/** \cond PROPERTIES */

	/** <summary>Whether the asset is editable.</summary> */
	public new virtual bool editable {
		get {
			return UP_ALAsset_get_editable(Uuid);
		}
	}

	/** <summary>A reference to the original ALAsset if the asset has been modified.</summary> */
	public virtual ALAsset originalAsset {
		get {
			string returnUuid = UP_ALAsset_get_originalAsset(Uuid);
			// The uuid is resolved through the object cache, and the "as" cast yields null if what
			// the cache produces is not an ALAsset.
			return _ObjectCache._Create(typeof(ALAsset), returnUuid) as ALAsset;
		}
	}

	/** \endcond */
	/** \cond METHODS */

	public static new bool InstancesRespondToSelector(string selectorName) {
		// Hides NSObject's version so that the native query names the ALAsset class and not
		// NSObject.
		return NSObject.UP_NSObject_instancesRespondToSelector("ALAsset", selectorName);
	}

	/** <summary>Retrieves a thumbnail that fits a specified size without clipping.</summary> */
	public virtual CGImage AspectRatioThumbnail()
	{
		string returnUuid = UP_ALAsset_aspectRatioThumbnail(Uuid);
		return _ObjectCache._Create(typeof(CGImage), returnUuid) as CGImage;
	}

	/** <summary>Retrieves a representation of the asset. This may or may not be the highest resolution representation.</summary> */
	public virtual ALAssetRepresentation DefaultRepresentation()
	{
		string returnUuid = UP_ALAsset_defaultRepresentation(Uuid);
		return _ObjectCache._Create(typeof(ALAssetRepresentation), returnUuid) as ALAssetRepresentation;
	}

	/** <summary>Retrieves an asset representation for the given file type.</summary> */
	public virtual ALAssetRepresentation Representation(string representationUTI)
	{
		// The result is wrapped exactly as in DefaultRepresentation, and only the UTI string is
		// added to the native call.
		string returnUuid = UP_ALAsset_representationForUTI_(Uuid, representationUTI);
		return _ObjectCache._Create(typeof(ALAssetRepresentation), returnUuid) as ALAssetRepresentation;
	}

	/** <summary>Modifies an asset with a new image.</summary> */
	public virtual void SetImageData(NSData imageData, Dictionary<object, object> metadata, Action<NSURL, NSError> completionBlock)
	{
		// A null imageData is sent as "", and a null completionBlock registers nothing and is sent
		// as "". For example, SetImageData(data, meta, null) sends data.Uuid, the serialized meta
		// and "".
		UP_ALAsset_setImageData_metadata_completionBlock_(Uuid, imageData != null ? imageData.Uuid : "", _Serializer._Serialize(metadata), completionBlock != null ? _CallbackCache._Add(_setImageData_metadata_completionBlock__completionBlock_callback, completionBlock, this) : "");
	}

	/// <summary>
	/// Schedules the work on the main thread and returns null at once, so the caller's delegate
	/// never runs inside this call. The indexer throws if "assetURL" or "error" is absent, and "as
	/// string" turns any non-string value into null before the lookup.
	/// </summary>
	private static object _setImageData_metadata_completionBlock__completionBlock_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
	{
		CoreXT.RunOnMainThread(delegate {
			var callback = _callbackGeneric as Action<NSURL, NSError>;
			NSURL AssetURL = _ObjectCache._Create(typeof(NSURL), args["assetURL"] as string) as NSURL;
			NSError Error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
			callback(AssetURL, Error);
		});
		return null;
	}

	/** <summary>Modifies an asset with a new video.</summary> */
	public virtual void SetVideoAtPath(NSURL videoPathURL, Action<NSURL, NSError> completionBlock)
	{
		UP_ALAsset_setVideoAtPath_completionBlock_(Uuid, videoPathURL != null ? videoPathURL.Uuid : "", completionBlock != null ? _CallbackCache._Add(_setVideoAtPath_completionBlock__completionBlock_callback, completionBlock, this) : "");
	}

	/// <summary>
	/// Unpacks its arguments exactly as the SetImageData callback does, with the same main-thread
	/// hop and the same key rules.
	/// </summary>
	private static object _setVideoAtPath_completionBlock__completionBlock_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
	{
		CoreXT.RunOnMainThread(delegate {
			var callback = _callbackGeneric as Action<NSURL, NSError>;
			NSURL AssetURL = _ObjectCache._Create(typeof(NSURL), args["assetURL"] as string) as NSURL;
			NSError Error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
			callback(AssetURL, Error);
		});
		return null;
	}

	/** <summary>Retrieves a small asset screenshot.</summary> */
	public virtual CGImage Thumbnail()
	{
		string returnUuid = UP_ALAsset_thumbnail(Uuid);
		return _ObjectCache._Create(typeof(CGImage), returnUuid) as CGImage;
	}

	/** <summary>Retrieves certain properties about the asset.</summary> */
	public virtual object Value(string property)
	{
		// The result comes back untyped, so the caller must cast it to the kind of value the
		// property holds, such as a string for PropertyType.
		return _Serializer._Deserialize(UP_ALAsset_valueForProperty_(Uuid, property));
	}

	/** <summary>Save an asset with a new image.</summary> */
	public virtual void WriteModifiedImageDataToSavedPhotosAlbum(NSData imageData, Dictionary<object, object> metadata, Action<NSURL, NSError> completionBlock)
	{
		// Parameters are encoded as in SetImageData, but this native call saves a new asset
		// instead of changing the receiver.
		UP_ALAsset_writeModifiedImageDataToSavedPhotosAlbum_metadata_completionBlock_(Uuid, imageData != null ? imageData.Uuid : "", _Serializer._Serialize(metadata), completionBlock != null ? _CallbackCache._Add(_writeModifiedImageDataToSavedPhotosAlbum_metadata_completionBlock__completionBlock_callback, completionBlock, this) : "");
	}

	private static object _writeModifiedImageDataToSavedPhotosAlbum_metadata_completionBlock__completionBlock_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
	{
		CoreXT.RunOnMainThread(delegate {
			var callback = _callbackGeneric as Action<NSURL, NSError>;
			NSURL AssetURL = _ObjectCache._Create(typeof(NSURL), args["assetURL"] as string) as NSURL;
			NSError Error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
			callback(AssetURL, Error);
		});
		return null;
	}

	/** <summary>Save an asset with a new video.</summary> */
	public virtual void WriteModifiedVideoAtPathToSavedPhotosAlbum(NSURL videoPathURL, Action<NSURL, NSError> completionBlock)
	{
		// A null videoPathURL becomes "" and a null completionBlock becomes "", so nothing is
		// cached for that call.
		UP_ALAsset_writeModifiedVideoAtPathToSavedPhotosAlbum_completionBlock_(Uuid, videoPathURL != null ? videoPathURL.Uuid : "", completionBlock != null ? _CallbackCache._Add(_writeModifiedVideoAtPathToSavedPhotosAlbum_completionBlock__completionBlock_callback, completionBlock, this) : "");
	}

	/// <summary>
	/// Unpacks its arguments like the other completion callbacks, then invokes the delegate with
	/// the asset URL and the error on the main thread.
	/// </summary>
	private static object _writeModifiedVideoAtPathToSavedPhotosAlbum_completionBlock__completionBlock_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
	{
		CoreXT.RunOnMainThread(delegate {
			var callback = _callbackGeneric as Action<NSURL, NSError>;
			NSURL AssetURL = _ObjectCache._Create(typeof(NSURL), args["assetURL"] as string) as NSURL;
			NSError Error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
			callback(AssetURL, Error);
		});
		return null;
	}


}
}
