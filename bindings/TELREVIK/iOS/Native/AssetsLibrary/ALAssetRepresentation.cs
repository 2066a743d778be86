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
/// <summary>
/// Wrapper for a native ALAssetRepresentation, obtained through ALAsset.DefaultRepresentation or
/// Representation(UTI). Each call forwards this object's uuid.
/// </summary>
public class ALAssetRepresentation : NSObject
{
	/// \cond INTERFACE



	[DllImport("__Internal")]
	protected static extern string UP_ALAssetRepresentation_CGImageWithOptions_(string objUuid, string options);

	[DllImport("__Internal")]
	protected static extern string UP_ALAssetRepresentation_filename(string objUuid);

	[DllImport("__Internal")]
	protected static extern string UP_ALAssetRepresentation_fullResolutionImage(string objUuid);

	[DllImport("__Internal")]
	protected static extern string UP_ALAssetRepresentation_fullScreenImage(string objUuid);

	[DllImport("__Internal")]
	protected static extern string UP_ALAssetRepresentation_metadata(string objUuid);

	[DllImport("__Internal")]
	protected static extern int UP_ALAssetRepresentation_orientation(string objUuid);

	[DllImport("__Internal")]
	protected static extern float UP_ALAssetRepresentation_scale(string objUuid);

	[DllImport("__Internal")]
	protected static extern long UP_ALAssetRepresentation_size(string objUuid);

	[DllImport("__Internal")]
	protected static extern string UP_ALAssetRepresentation_url(string objUuid);

	[DllImport("__Internal")]
	protected static extern string UP_ALAssetRepresentation_UTI(string objUuid);

	static ALAssetRepresentation()
	{
		// The read forces _CoreExtrasInit to be initialized before this class is used.
		if(_CoreExtrasInit._initialized)
		{
		}
	}

	public ALAssetRepresentation(_IosBaseClass._NewHelper helper) : base(helper) {}
	public ALAssetRepresentation(_IosBaseClass._NewHelper helper, string uuid) : base(helper){
		_Init("ALAssetRepresentation", uuid);
	}

	public ALAssetRepresentation()
		: base(_IosBaseClass._newHelper)
	{
		string objUuid = UP_NSObject_alloc_init("ALAssetRepresentation");
		// A null or empty id leaves _uuid null, so the wrapper stays unbound.
		if(objUuid != null && objUuid.Length > 0) {
			_Init("ALAssetRepresentation", objUuid);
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
		// Hides NSObject's version so the query names "ALAssetRepresentation".
		return NSObject.UP_NSObject_instancesRespondToSelector("ALAssetRepresentation", selectorName);
	}

	/** <summary>Retrieves a CGImage representation of the representation object.</summary> */
	public virtual CGImage CGImage(Dictionary<object, object> options)
	{
		// Options go through _Serializer, and the returned id is wrapped through the object cache.
		string returnUuid = UP_ALAssetRepresentation_CGImageWithOptions_(Uuid, _Serializer._Serialize(options));
		return _ObjectCache._Create(typeof(CGImage), returnUuid) as CGImage;
	}

	/** <summary>Retrieves the filename on disk for the representation object.</summary> */
	public virtual string Filename()
	{
		// The string comes straight from native code, with no wrapper or cache.
		return UP_ALAssetRepresentation_filename(Uuid);
	}

	/** <summary>Retrieves the full-resolution image of the asset.</summary> */
	public virtual CGImage FullResolutionImage()
	{
		string returnUuid = UP_ALAssetRepresentation_fullResolutionImage(Uuid);
		return _ObjectCache._Create(typeof(CGImage), returnUuid) as CGImage;
	}

	/** <summary>Retrieves an image appropriate for displaying in full-screen mode.</summary> */
	public virtual CGImage FullScreenImage()
	{
		string returnUuid = UP_ALAssetRepresentation_fullScreenImage(Uuid);
		return _ObjectCache._Create(typeof(CGImage), returnUuid) as CGImage;
	}

	/** <summary>Retrieves metadata for the receiver.</summary>

	Metadata is a property of a photo that describes a physical or digital image file. Examples of metadata might include location, aperture, or time. The dictionary returned contains keyed values with different types of metadata. @see ALAsset */
	public virtual Dictionary<object, object> Metadata()
	{
		// Gives null when the deserialized value is not a Dictionary<object, object>.
		return _Serializer._Deserialize(UP_ALAssetRepresentation_metadata(Uuid)) as Dictionary<object, object>;
	}

	/** <summary>Retrieves the physical orientation of the asset.</summary> */
	public virtual ALAssetOrientation Orientation()
	{
		int returnValue = UP_ALAssetRepresentation_orientation(Uuid);
		// An enum cast does not check the value, so an unknown native number becomes an unnamed
		// ALAssetOrientation.
		return (ALAssetOrientation) returnValue;
	}

	/** <summary>Retrieves the scale of the ALAssetRepresentation object.</summary>

	@see ALAsset
	@see ALAssetRepresentation */
	public virtual float Scale()
	{
		return UP_ALAssetRepresentation_scale(Uuid);
	}

	/** <summary>Retrieves the size, in bytes, of acontent associated with a specified representation.</summary>

	@see ALAsset
	@see ALAssetRepresentation */
	public virtual long Size()
	{
		// Size in bytes as a long. A 3,000,000,000-byte video already exceeds int.MaxValue
		// (2,147,483,647).
		return UP_ALAssetRepresentation_size(Uuid);
	}

	/** <summary>Retrieves the URL representing an ALAsset.</summary> */
	public virtual NSURL Url()
	{
		string returnUuid = UP_ALAssetRepresentation_url(Uuid);
		return _ObjectCache._Create(typeof(NSURL), returnUuid) as NSURL;
	}

	/** <summary>Retrieves the UTI type of the asset.</summary> */
	public virtual string UTI()
	{
		return UP_ALAssetRepresentation_UTI(Uuid);
	}


}
}
