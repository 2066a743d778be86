using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// An abstract class that defines the programmatic interface your app uses to  interact with points in a map view.
	/// Foundation: NSObject
	/// Framework: MapKit
	/// </summary>
	public class MKMultiPoint : MKShape {
		#region Native Methods
		[DllImport("__Internal")]
		protected static extern uint UP_MKMultiPoint_get_pointCount(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string UP_MKMultiPoint_get_points(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKMultiPoint_getCoordinates_range_(string objUuid, out string coords, string range);//getCoordinates:(CLLocationCoordinate2D *)coords range:(NSRange)range
		#endregion
		
		/// <summary>
		/// The empty if only reads _MapsInit._initialized so that _MapsInit's static initialization
		/// has run before this class is first used.
		/// </summary>
		static MKMultiPoint() {
			if(_MapsInit._initialized) {}
		}
		
		
		public MKMultiPoint(_IosBaseClass._NewHelper helper) : base(helper) {}
		
		public MKMultiPoint(_NewHelper helper, string uuid) : base(helper) {
			_Init("MKMultiPoint",  uuid);
		}
		
		/// <summary>
		/// If the native alloc/init returns null or an empty id, _Init is skipped and _uuid stays
		/// null, so this wrapper has no native object behind it.
		/// </summary>
		public MKMultiPoint() : base(_newHelper) {
			string uuid = UP_NSObject_alloc_init("MKMultiPoint");
			if(uuid != null && uuid.Length > 0) {
				_Init("MKMultiPoint", uuid);
			} else {
				_uuid = null;
			}
		}
		
		public static bool ClassExists {
			get {
				// Reports whether the native MKMultiPoint class is present at runtime, judged by
				// whether its instances respond to init.
				return InstancesRespondToSelector("init");
			}
		}
		
		#region Properties
		public virtual uint pointCount { get {
			return UP_MKMultiPoint_get_pointCount(Uuid);
		}}
		
		public virtual MKMapPoint points { get {// (read-only, nonatomic)
			string ret = UP_MKMultiPoint_get_points(Uuid);
			// The cast throws if the deserialized value is not an MKMapPoint.
			return (MKMapPoint) _Serializer._Deserialize(ret);
		}}
		#endregion
		#region Methods
		
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("MKMultiPoint", selectorName);
		}
		
		public virtual void GetCoordinates(CLLocationCoordinate2D[] coords, NSRange range) {
			string ret;
			UP_MKMultiPoint_getCoordinates_range_(Uuid, out ret, _Serializer._Serialize(range));
			// The coordinates in range come back as an array of boxed structs, unboxed into the buffer.
			object[] read = _Serializer._Deserialize(ret) as object[];
			Array.Copy(read, coords, read.Length);
		}
		#endregion
		#region Delegate Methods
		#endregion
	}
}
