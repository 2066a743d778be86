/*
 * Wraps MapKit classes for C# through P/Invoke calls into native functions linked into the app
 * ("__Internal"), and adds three plain value structs. Each wrapper class holds only a uuid string
 * that names a native object, and its instance properties and methods pass that Uuid to a matching
 * UP_ function. Numbers and bools cross as they are; structs and collections cross as JSON text
 * through _Serializer. Native objects come back as uuid strings, which _ObjectCache._Create turns
 * into wrapper instances. Each class's static constructor touches _MapsInit first, so _MapsInit's
 * type initializer runs before any member of that class is used.
 */
using System.Globalization;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Read-only wrapper over a native search response; both properties fetch fresh values from
	/// native code on every read.
	/// </summary>
	public class MKLocalSearchResponse : Foundation.NSObject
	{
		/// <summary>
		/// As with any C# static constructor, this runs once, before the first instance is created
		/// or any static member is used.
		/// </summary>
		static MKLocalSearchResponse()
		{
			if(_MapsInit._initialized) // Dummy check to make sure _MapsInit() gets called beforehand
			{
			}
		}
		
		/// <summary>
		/// Does not call _Init itself, so binding this wrapper to a native uuid is left to the base
		/// constructor or to later code.
		/// </summary>
		public MKLocalSearchResponse(_IosBaseClass._NewHelper helper) : base(helper) {}
		/// <summary>
		/// Binds the new wrapper to an existing native object named by uuid, under the class name
		/// MKLocalSearchResponse, without allocating anything natively.
		/// </summary>
		public MKLocalSearchResponse(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("MKLocalSearchResponse", uuid);
		}
		public MKLocalSearchResponse() : base(_IosBaseClass._newHelper)
		{
			// Allocates and initializes a fresh native object; the native side returns its uuid.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKLocalSearchResponse");
			// A null or empty uuid means native allocation gave nothing back, so the wrapper keeps
			// a null _uuid instead of calling _Init.
			if(uuid != null && uuid.Length > 0) {
				_Init("MKLocalSearchResponse", uuid);
			}
			else {
				_uuid = null;
			}
		}
		
		public static bool ClassExists
		{
			get
			{
				// True only if the native side reports that instances of this class respond to
				// init, which makes this a check that the class is present at run time.
				return InstancesRespondToSelector("init");
			}
		}
		
		public virtual MKCoordinateRegion boundingRegion
		{
			get
			{
				string json = UP_MKLocalSearchResponse_get_boundingRegion(Uuid);
				// The explicit cast throws if _Serializer returns a value of another type, unlike
				// mapItems below, which uses an as cast.
				return (MKCoordinateRegion) _Serializer._Deserialize(json);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKLocalSearchResponse_get_boundingRegion(string objUuid);
		
		public virtual object[] mapItems
		{
			get
			{
				string json = UP_MKLocalSearchResponse_get_mapItems(Uuid);
				// The as cast yields null instead of throwing when the deserialized value is not
				// an object[]; element types are whatever _Serializer produced.
				return _Serializer._Deserialize(json) as object[];
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKLocalSearchResponse_get_mapItems(string objUuid);
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			// The class name is fixed here, so the check always targets MKLocalSearchResponse,
			// whichever class the static call is written through.
			return UP_NSObject_instancesRespondToSelector("MKLocalSearchResponse", selectorName);
		}
	}
	
	/// <summary>
	/// Wraps a native map camera. Its scalar properties read and write the native object on every
	/// access, with no caching on the C# side.
	/// </summary>
	public class MKMapCamera : Foundation.NSObject
	{
		static MKMapCamera()
		{
			if(_MapsInit._initialized) // Dummy check to make sure _MapsInit() gets called beforehand
			{
			}
		}
		
		public MKMapCamera(_IosBaseClass._NewHelper helper) : base(helper) {}
		public MKMapCamera(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("MKMapCamera", uuid);
		}
		/// <summary>
		/// Same construction pattern as MKLocalSearchResponse: a null or empty native uuid leaves
		/// _uuid null.
		/// </summary>
		public MKMapCamera() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKMapCamera");
			if(uuid != null && uuid.Length > 0) {
				_Init("MKMapCamera", uuid);
			}
			else {
				_uuid = null;
			}
		}
		
		public static bool ClassExists
		{
			get
			{
				return InstancesRespondToSelector("init");
			}
		}
		
		public virtual double altitude
		{
			get
			{
				return UP_MKMapCamera_get_altitude(Uuid);
			}
			set
			{
				UP_MKMapCamera_set_altitude(Uuid,value);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern double UP_MKMapCamera_get_altitude(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapCamera_set_altitude(string objUuid, double value);
		
		public virtual CoreLocation.CLLocationCoordinate2D centerCoordinate
		{
			get
			{
				// Both directions go through JSON: the setter serializes the coordinate, and the
				// getter deserializes the text and casts it back.
				string json = UP_MKMapCamera_get_centerCoordinate(Uuid);
				return (CoreLocation.CLLocationCoordinate2D) _Serializer._Deserialize(json);
			}
			set
			{
				UP_MKMapCamera_set_centerCoordinate(Uuid,_Serializer._Serialize(value));
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapCamera_get_centerCoordinate(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapCamera_set_centerCoordinate(string objUuid, string value);
		
		public virtual double heading
		{
			get
			{
				return UP_MKMapCamera_get_heading(Uuid);
			}
			set
			{
				UP_MKMapCamera_set_heading(Uuid,value);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern double UP_MKMapCamera_get_heading(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapCamera_set_heading(string objUuid, double value);
		
		/// <summary>
		/// Unlike altitude and heading, pitch crosses the native boundary as a float, not a double.
		/// </summary>
		public virtual float pitch
		{
			get
			{
				return UP_MKMapCamera_get_pitch(Uuid);
			}
			set
			{
				UP_MKMapCamera_set_pitch(Uuid,value);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern float UP_MKMapCamera_get_pitch(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapCamera_set_pitch(string objUuid, float value);
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("MKMapCamera", selectorName);
		}
		
		/// <summary>
		/// Creates the native camera through a factory function rather than alloc/init; the as cast
		/// yields null if _ObjectCache returns something other than an MKMapCamera.
		/// </summary>
		public static MKMapCamera Camera()
		{
			string uuid = UP_MKMapCamera_camera();
			return _ObjectCache._Create(typeof(MKMapCamera), uuid) as MKMapCamera;
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapCamera_camera();
		
		public static MKMapCamera CameraLookingAtCenterCoordinate(CoreLocation.CLLocationCoordinate2D centerCoordinate, CoreLocation.CLLocationCoordinate2D eyeCoordinate, double eyeAltitude)
		{
			// Both coordinates are serialized to JSON, while eyeAltitude is passed as a raw
			// double.
			string uuid = UP_MKMapCamera_cameraLookingAtCenterCoordinate_fromEyeCoordinate_eyeAltitude_(_Serializer._Serialize(centerCoordinate), _Serializer._Serialize(eyeCoordinate), eyeAltitude);
			return _ObjectCache._Create(typeof(MKMapCamera), uuid) as MKMapCamera;
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapCamera_cameraLookingAtCenterCoordinate_fromEyeCoordinate_eyeAltitude_(string centerCoordinate, string eyeCoordinate, double eyeAltitude);
	}
	
	/// <summary>
	/// Wraps a native map item. Its related objects, placemark and url, come back as cached
	/// wrappers looked up by uuid.
	/// </summary>
	public class MKMapItem : Foundation.NSObject
	{
		static MKMapItem()
		{
			if(_MapsInit._initialized) // Dummy check to make sure _MapsInit() gets called beforehand
			{
			}
		}
		
		public MKMapItem(_IosBaseClass._NewHelper helper) : base(helper) {}
		public MKMapItem(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("MKMapItem", uuid);
		}
		public MKMapItem() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKMapItem");
			if(uuid != null && uuid.Length > 0) {
				_Init("MKMapItem", uuid);
			}
			else {
				_uuid = null;
			}
		}
		
		public static bool ClassExists
		{
			get
			{
				return InstancesRespondToSelector("init");
			}
		}
		
		/// <summary>
		/// Read-only; the value comes straight from the native item on each access.
		/// </summary>
		public virtual bool isCurrentLocation
		{
			get
			{
				return UP_MKMapItem_get_isCurrentLocation(Uuid);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_MKMapItem_get_isCurrentLocation(string objUuid);
		
		public virtual string name
		{
			get
			{
				return UP_MKMapItem_get_name(Uuid);
			}
			set
			{
				UP_MKMapItem_set_name(Uuid,value);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapItem_get_name(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapItem_set_name(string objUuid, string value);
		
		public virtual string phoneNumber
		{
			get
			{
				return UP_MKMapItem_get_phoneNumber(Uuid);
			}
			set
			{
				UP_MKMapItem_set_phoneNumber(Uuid,value);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapItem_get_phoneNumber(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapItem_set_phoneNumber(string objUuid, string value);
		
		public virtual MKPlacemark placemark
		{
			get
			{
				string uuid = UP_MKMapItem_get_placemark(Uuid);
				// Read-only; the placemark uuid from native code is wrapped through _ObjectCache,
				// so the result is null if the cache does not return an MKPlacemark.
				return _ObjectCache._Create(typeof(MKPlacemark), uuid) as MKPlacemark;
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapItem_get_placemark(string objUuid);
		
		public virtual Foundation.NSURL url
		{
			get
			{
				string uuid = UP_MKMapItem_get_url(Uuid);
				return _ObjectCache._Create(typeof(Foundation.NSURL), uuid) as Foundation.NSURL;
			}
			set
			{
				// A null URL is sent as an empty uuid string rather than as null.
				UP_MKMapItem_set_url(Uuid,value != null ? value.Uuid : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapItem_get_url(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapItem_set_url(string objUuid, string value);
		
		/// <summary>
		/// Uses a native alloc plus initWithPlacemark call. A null placemark goes across as an
		/// empty string, and a null or empty result leaves _uuid null, as in the parameterless
		/// constructor.
		/// </summary>
		public MKMapItem(MKPlacemark placemark) : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_MKMapItem_alloc_initWithPlacemark_("MKMapItem",placemark != null ? placemark.Uuid : "");
			if(uuid != null && uuid.Length > 0) {
				_Init("MKMapItem", uuid);
			}
			else {
				_uuid = null;
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapItem_alloc_initWithPlacemark_(string className, string placemark);
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("MKMapItem", selectorName);
		}
		
		/// <summary>
		/// Calls the native mapItemForCurrentLocation factory and wraps the uuid it returns.
		/// </summary>
		public static MKMapItem MapItem()
		{
			string uuid = UP_MKMapItem_mapItemForCurrentLocation();
			return _ObjectCache._Create(typeof(MKMapItem), uuid) as MKMapItem;
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapItem_mapItemForCurrentLocation();
		
		/// <summary>
		/// Each constant below holds its own name as its value, except the ones ending in Key,
		/// whose values drop that suffix; for example, MKLaunchOptionsMapSpanKey holds
		/// MKLaunchOptionsMapSpan.
		/// </summary>
		public const string MKLaunchOptionsDirectionsModeWalking = "MKLaunchOptionsDirectionsModeWalking";
		
		public const string MKLaunchOptionsDirectionsModeDriving = "MKLaunchOptionsDirectionsModeDriving";
		
		public const string MKLaunchOptionsMapSpanKey = "MKLaunchOptionsMapSpan";
		
		public const string MKLaunchOptionsShowsTrafficKey = "MKLaunchOptionsShowsTraffic";
		
		public const string MKLaunchOptionsDirectionsModeKey = "MKLaunchOptionsDirectionsMode";
		
		public const string MKLaunchOptionsMapCenterKey = "MKLaunchOptionsMapCenter";
		
		public const string MKLaunchOptionsMapTypeKey = "MKLaunchOptionsMapType";
		
		public static bool OpenMaps(object[] mapItems, System.Collections.Generic.Dictionary<object, object> launchOptions)
		{
			// Serializes the whole item array and the options dictionary to JSON, hands both to
			// one native call and returns that call's bool. How each MKMapItem element becomes
			// JSON depends on _Serializer.
			return UP_MKMapItem_openMapsWithItems_launchOptions_(_Serializer._Serialize(mapItems), _Serializer._Serialize(launchOptions));
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_MKMapItem_openMapsWithItems_launchOptions_(string mapItems, string launchOptions);
		
		public virtual bool OpenInMaps(System.Collections.Generic.Dictionary<object, object> launchOptions)
		{
			// Instance form of OpenMaps: it sends only this item's Uuid together with the
			// serialized options.
			return UP_MKMapItem_openInMapsWithLaunchOptions_(Uuid,_Serializer._Serialize(launchOptions));
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_MKMapItem_openInMapsWithLaunchOptions_(string objUuid, string launchOptions);
	}
	
	/// <summary>
	/// Pure C# value type with no native object behind it; assignments copy both fields.
	/// </summary>
	public struct MKMapPoint
	{
		/// <summary>
		/// Both parameters default to 0, but a struct keeps its implicit parameterless constructor,
		/// so new MKMapPoint() yields (0, 0) without calling this one.
		/// </summary>
		public MKMapPoint(double x = 0, double y = 0)
		{
			this.x = x;
			this.y = y;
		}
		
		/// <summary>
		/// InvariantCulture keeps the decimal separator a dot, so the JSON stays valid under
		/// cultures that write a comma.
		/// </summary>
		public string _Serialize()
		{
			// This is built by string concatenation with invariant-culture double.ToString, for example
			// MKMapPoint(1, 2.5) gives {"x":1,"y":2.5}.
			return "{\"x\":" + x.ToString(CultureInfo.InvariantCulture) + ",\"y\":" + y.ToString(CultureInfo.InvariantCulture) + "}";
		}
		
		/// <summary>
		/// Accepts raw JSON text or an already parsed dictionary, which is the form nested values
		/// take inside MKMapRect. Any other input becomes null after the as cast, and indexing it
		/// then throws; a missing key throws KeyNotFoundException.
		/// </summary>
		public static MKMapPoint _Deserialize(object json)
		{
			var dict = (json is string ? Utils.Json.Deserialize(json as string) : json) as System.Collections.Generic.Dictionary<string, object>;
			// ChangeType converts whatever numeric type the parser produced into a double, so a
			// JSON integer such as 3 reads back as 3.0.
			double x = (double) System.Convert.ChangeType(dict["x"],typeof(double));
			double y = (double) System.Convert.ChangeType(dict["y"],typeof(double));
			return new MKMapPoint(x,y);
		}
		
		public override string ToString()
		{
			// Formats with the current culture, unlike _Serialize: under a comma-decimal culture,
			// (2.5, 1) prints as (x:2,5, y:1), so this text is not for native code.
			return string.Format("(x:{0}, y:{1})",x,y);
		}
		
		public override int GetHashCode()
		{
			// Shift binds tighter than ^, so this is hash(x) ^ (hash(y) << 2). The shift keeps (a,
			// b) and (b, a) from always hashing alike, as a plain XOR would.
			return x.GetHashCode() << 0 ^ y.GetHashCode() << 2;
		}
		
		public override bool Equals(object other)
		{
			// Equals uses double.Equals, under which NaN equals NaN, whereas == below uses ==,
			// under which it does not; a point holding NaN is Equals to itself but not == to
			// itself.
			if(!(other is MKMapPoint)) {
				return false;
			}
			
			MKMapPoint rhs = (MKMapPoint) other;
			return x.Equals(rhs.x) && y.Equals(rhs.y);
		}
		
		public static bool operator ==(MKMapPoint lhs, MKMapPoint rhs)
		{
			return lhs.x == rhs.x && lhs.y == rhs.y;
		}
		
		public static bool operator !=(MKMapPoint lhs, MKMapPoint rhs)
		{
			return lhs.x != rhs.x || lhs.y != rhs.y;
		}
		
		public double x;
		public double y;
	}
	
	/// <summary>
	/// Rectangle made of an MKMapPoint origin and an MKMapSize size; equality, hashing and JSON all
	/// delegate to those two fields.
	/// </summary>
	public struct MKMapRect
	{
		public MKMapRect(MKMapPoint origin = default(MKMapPoint), MKMapSize size = default(MKMapSize))
		{
			this.origin = origin;
			this.size = size;
		}
		
		public string _Serialize()
		{
			// Composes {"origin":...,"size":...} from _Serializer's JSON for each field, so its
			// number formatting follows theirs.
			return "{\"origin\":" + _Serializer._Serialize(origin) + ",\"size\":" + _Serializer._Serialize(size) + "}";
		}
		
		public static MKMapRect _Deserialize(object json)
		{
			// After this single parse, dict["origin"] and dict["size"] are already parsed values
			// rather than strings; the explicit casts throw if _Serializer._Deserialize maps them
			// to anything but the expected struct.
			var dict = (json is string ? Utils.Json.Deserialize(json as string) : json) as System.Collections.Generic.Dictionary<string, object>;
			MKMapPoint origin = (MKMapPoint) _Serializer._Deserialize(dict["origin"]);
			MKMapSize size = (MKMapSize) _Serializer._Deserialize(dict["size"]);
			return new MKMapRect(origin,size);
		}
		
		public override string ToString()
		{
			return string.Format("(origin:{0}, size:{1})",origin,size);
		}
		
		public override int GetHashCode()
		{
			// Same shift-and-XOR pattern as MKMapPoint, applied to the two field hashes.
			return origin.GetHashCode() << 0 ^ size.GetHashCode() << 2;
		}
		
		public override bool Equals(object other)
		{
			if(!(other is MKMapRect)) {
				return false;
			}
			
			MKMapRect rhs = (MKMapRect) other;
			// Delegates to the fields' Equals, so the NaN rule of MKMapPoint and MKMapSize carries
			// over, while == below uses the fields' == operators.
			return origin.Equals(rhs.origin) && size.Equals(rhs.size);
		}
		
		public static bool operator ==(MKMapRect lhs, MKMapRect rhs)
		{
			return lhs.origin == rhs.origin && lhs.size == rhs.size;
		}
		
		public static bool operator !=(MKMapRect lhs, MKMapRect rhs)
		{
			return lhs.origin != rhs.origin || lhs.size != rhs.size;
		}
		
		public MKMapPoint origin;
		public MKMapSize size;
	}
	
	public struct MKMapSize
	{
		/// <summary>
		/// As with MKMapPoint, new MKMapSize() gives (0, 0) through the implicit struct
		/// constructor, not through this one.
		/// </summary>
		public MKMapSize(double width = 0, double height = 0)
		{
			this.width = width;
			this.height = height;
		}
		
		public string _Serialize()
		{
			// Invariant-culture output, so (3, 4.5) gives {"width":3,"height":4.5} in every
			// culture.
			return "{\"width\":" + width.ToString(CultureInfo.InvariantCulture) + ",\"height\":" + height.ToString(CultureInfo.InvariantCulture) + "}";
		}
		
		public static MKMapSize _Deserialize(object json)
		{
			// Same input rules as MKMapPoint._Deserialize: a string or a parsed dictionary, with
			// both keys required.
			var dict = (json is string ? Utils.Json.Deserialize(json as string) : json) as System.Collections.Generic.Dictionary<string, object>;
			double width = (double) System.Convert.ChangeType(dict["width"],typeof(double));
			double height = (double) System.Convert.ChangeType(dict["height"],typeof(double));
			return new MKMapSize(width,height);
		}
		
		public override string ToString()
		{
			// Current-culture formatting, so this text can differ from the _Serialize output.
			return string.Format("(width:{0}, height:{1})",width,height);
		}
		
		public override int GetHashCode()
		{
			return width.GetHashCode() << 0 ^ height.GetHashCode() << 2;
		}
		
		public override bool Equals(object other)
		{
			// NaN in either field makes Equals and == disagree, exactly as in MKMapPoint.
			if(!(other is MKMapSize)) {
				return false;
			}
			
			MKMapSize rhs = (MKMapSize) other;
			return width.Equals(rhs.width) && height.Equals(rhs.height);
		}
		
		public static bool operator ==(MKMapSize lhs, MKMapSize rhs)
		{
			return lhs.width == rhs.width && lhs.height == rhs.height;
		}
		
		public static bool operator !=(MKMapSize lhs, MKMapSize rhs)
		{
			return lhs.width != rhs.width || lhs.height != rhs.height;
		}
		
		public double width;
		public double height;
	}
	
	/// <summary>
	/// Wraps a native snapshot object, exposing its image and a coordinate-to-point conversion.
	/// </summary>
	public class MKMapSnapshot : Foundation.NSObject
	{
		static MKMapSnapshot()
		{
			if(_MapsInit._initialized) // Dummy check to make sure _MapsInit() gets called beforehand
			{
			}
		}
		
		public MKMapSnapshot(_IosBaseClass._NewHelper helper) : base(helper) {}
		public MKMapSnapshot(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("MKMapSnapshot", uuid);
		}
		public MKMapSnapshot() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKMapSnapshot");
			if(uuid != null && uuid.Length > 0) {
				_Init("MKMapSnapshot", uuid);
			}
			else {
				_uuid = null;
			}
		}
		
		public static bool ClassExists
		{
			get
			{
				return InstancesRespondToSelector("init");
			}
		}
		
		public virtual UIKit.UIImage image
		{
			get
			{
				string uuid = UP_MKMapSnapshot_get_image(Uuid);
				// Read-only; the image uuid is wrapped through _ObjectCache and yields null if the
				// result is not a UIImage.
				return _ObjectCache._Create(typeof(UIKit.UIImage), uuid) as UIKit.UIImage;
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapSnapshot_get_image(string objUuid);
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("MKMapSnapshot", selectorName);
		}
		
		public virtual UnityEngine.Vector2 Point(CoreLocation.CLLocationCoordinate2D coordinate)
		{
			// The coordinate goes out as JSON and the point comes back as JSON, which _Serializer
			// must turn into a UnityEngine.Vector2; the explicit cast throws otherwise.
			return (UnityEngine.Vector2) _Serializer._Deserialize(UP_MKMapSnapshot_pointForCoordinate_(Uuid,_Serializer._Serialize(coordinate)));
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapSnapshot_pointForCoordinate_(string objUuid, string coordinate);
	}
	
	/// <summary>
	/// Settings wrapper whose setters write straight into the native options object; no value is
	/// kept on the C# side.
	/// </summary>
	public class MKMapSnapshotOptions : Foundation.NSObject
	{
		static MKMapSnapshotOptions()
		{
			if(_MapsInit._initialized) // Dummy check to make sure _MapsInit() gets called beforehand
			{
			}
		}
		
		public MKMapSnapshotOptions(_IosBaseClass._NewHelper helper) : base(helper) {}
		public MKMapSnapshotOptions(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("MKMapSnapshotOptions", uuid);
		}
		public MKMapSnapshotOptions() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKMapSnapshotOptions");
			if(uuid != null && uuid.Length > 0) {
				_Init("MKMapSnapshotOptions", uuid);
			}
			else {
				_uuid = null;
			}
		}
		
		public static bool ClassExists
		{
			get
			{
				return InstancesRespondToSelector("init");
			}
		}
		
		public virtual MKMapCamera camera
		{
			get
			{
				string uuid = UP_MKMapSnapshotOptions_get_camera(Uuid);
				return _ObjectCache._Create(typeof(MKMapCamera), uuid) as MKMapCamera;
			}
			set
			{
				// A null camera is sent as an empty uuid string.
				UP_MKMapSnapshotOptions_set_camera(Uuid,value != null ? value.Uuid : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapSnapshotOptions_get_camera(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapSnapshotOptions_set_camera(string objUuid, string value);
		
		public virtual MKMapType mapType
		{
			get
			{
				// The raw uint is cast straight to MKMapType, so a number with no named member
				// still casts without error and reaches callers unchanged.
				uint rawMapType = UP_MKMapSnapshotOptions_get_mapType(Uuid);
				return (MKMapType) (rawMapType);
			}
			set
			{
				// Sends the enum's numeric value as a uint.
				UP_MKMapSnapshotOptions_set_mapType(Uuid,(uint) value);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_MKMapSnapshotOptions_get_mapType(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapSnapshotOptions_set_mapType(string objUuid, uint value);
		
		public virtual MKCoordinateRegion region
		{
			get
			{
				// Region crosses as JSON both ways; the getter's explicit cast throws if the
				// deserialized value is not an MKCoordinateRegion.
				string json = UP_MKMapSnapshotOptions_get_region(Uuid);
				return (MKCoordinateRegion) _Serializer._Deserialize(json);
			}
			set
			{
				UP_MKMapSnapshotOptions_set_region(Uuid,_Serializer._Serialize(value));
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapSnapshotOptions_get_region(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapSnapshotOptions_set_region(string objUuid, string value);
		
		public virtual float scale
		{
			get
			{
				// Passed as a raw float with no range check on the C# side.
				return UP_MKMapSnapshotOptions_get_scale(Uuid);
			}
			set
			{
				UP_MKMapSnapshotOptions_set_scale(Uuid,value);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern float UP_MKMapSnapshotOptions_get_scale(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapSnapshotOptions_set_scale(string objUuid, float value);
		
		public virtual bool showsBuildings
		{
			get
			{
				return UP_MKMapSnapshotOptions_get_showsBuildings(Uuid);
			}
			set
			{
				UP_MKMapSnapshotOptions_set_showsBuildings(Uuid,value);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_MKMapSnapshotOptions_get_showsBuildings(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapSnapshotOptions_set_showsBuildings(string objUuid, bool value);
		
		public virtual bool showsPointsOfInterest
		{
			get
			{
				return UP_MKMapSnapshotOptions_get_showsPointsOfInterest(Uuid);
			}
			set
			{
				UP_MKMapSnapshotOptions_set_showsPointsOfInterest(Uuid,value);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_MKMapSnapshotOptions_get_showsPointsOfInterest(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapSnapshotOptions_set_showsPointsOfInterest(string objUuid, bool value);
		
		public virtual Utils.Size size
		{
			get
			{
				// Size crosses as JSON both ways, deserialized and cast to Utils.Size.
				return (Utils.Size) _Serializer._Deserialize(UP_MKMapSnapshotOptions_get_size(Uuid));
			}
			set
			{
				UP_MKMapSnapshotOptions_set_size(Uuid,_Serializer._Serialize(value));
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_MKMapSnapshotOptions_get_size(string objUuid);
		
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_MKMapSnapshotOptions_set_size(string objUuid, string value);
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("MKMapSnapshotOptions", selectorName);
		}
	}
}
