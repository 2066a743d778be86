/*
 * Wraps a native geodesic polyline that is reached across a string-based interop boundary. Native
 * objects are referred to by uuid strings, and struct arguments are turned into strings with
 * _Serializer before each __Internal call. Instances come from one of the three constructors or
 * from the two static Polyline factories. Each factory hands the returned uuid to
 * _ObjectCache._Create to get a managed wrapper.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.MapKit
{
	[SuppressMessage("Microsoft.Policy.LibraryRules", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "iOS does not support JIT.")]
	public class MKGeodesicPolyline : MKPolyline
	{
		[DllImport("__Internal")]
		protected extern static string UP_MKGeodesicPolyline_polylineWithCoordinates_count_(string coords, uint count);


		[DllImport("__Internal")]
		protected extern static string UP_MKGeodesicPolyline_polylineWithPoints_count_(string points, uint count);


		/// <summary>
		/// Reading _MapsInit._initialized makes the runtime initialize the _MapsInit type before
		/// any member here is used; the empty if body means the read itself is the whole purpose.
		/// </summary>
		static MKGeodesicPolyline()
		{
			if (_MapsInit._initialized) { }
		}

#pragma warning disable 1591

		public MKGeodesicPolyline(_IosBaseClass._NewHelper helper) : base(helper) { }

		public MKGeodesicPolyline(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("MKGeodesicPolyline", uuid);
		}

		/// <summary>
		/// If alloc_init yields null or an empty string, _Init is skipped and _uuid is left null,
		/// giving an unbound wrapper.
		/// </summary>
		public MKGeodesicPolyline() : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_NSObject_alloc_init("MKGeodesicPolyline");
			if(uuid != null && uuid.Length > 0)
			{
				_Init("MKGeodesicPolyline", uuid);
			}
			else
			{

				_uuid = null;

			}

		}

		public static bool ClassExists
		{
			get	{ return InstancesRespondToSelector("init"); }
		}
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("MKGeodesicPolyline", selectorName);
		}
#pragma warning restore 1591


		/// <summary>
		/// Serializes coords to a string and passes count through unchanged. The returned uuid is
		/// wrapped via _ObjectCache._Create, and the as cast gives null if that wrapper is not an
		/// MKGeodesicPolyline.
		/// </summary>
		public static MKGeodesicPolyline Polyline(TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D coords, uint count)
		{

				string _ret;

			_ret = UP_MKGeodesicPolyline_polylineWithCoordinates_count_(_Serializer._Serialize(coords), count);

				object _retObj = _ObjectCache._Create(typeof(MKGeodesicPolyline), _ret);
				return _retObj as MKGeodesicPolyline;
		}

		/// <summary>
		/// Same path as the coordinate overload, but the MKMapPoint is serialized instead and goes
		/// to the points entry point.
		/// </summary>
		public static MKGeodesicPolyline Polyline(TELREVIK.iOS.Native.MapKit.MKMapPoint points, uint count)
		{

				string _ret;

			_ret = UP_MKGeodesicPolyline_polylineWithPoints_count_(_Serializer._Serialize(points), count);

				object _retObj = _ObjectCache._Create(typeof(MKGeodesicPolyline), _ret);
				return _retObj as MKGeodesicPolyline;
		}


	}
}
