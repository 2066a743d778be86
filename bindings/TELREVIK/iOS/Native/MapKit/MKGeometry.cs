using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Every struct argument crosses to native code as a string from _Serializer. Struct results
	/// come back as strings and are deserialized. Bools and doubles return directly.
	/// </summary>
	[SuppressMessage("Microsoft.Policy.LibraryRules", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "iOS does not support JIT.")]
	public static class MKGeometry
	{
		[DllImport("__Internal")]
		private extern static bool UP_MKGeometry_MKMapPointEqualToPoint(string point1, string point2);


		[DllImport("__Internal")]
		private extern static bool UP_MKGeometry_MKMapRectContainsPoint(string rect, string point);


		[DllImport("__Internal")]
		private extern static bool UP_MKGeometry_MKMapRectContainsRect(string rect1, string rect2);


		[DllImport("__Internal")]
		private extern static bool UP_MKGeometry_MKMapRectEqualToRect(string rect1, string rect2);


		[DllImport("__Internal")]
		private extern static bool UP_MKGeometry_MKMapRectIntersectsRect(string rect1, string rect2);


		[DllImport("__Internal")]
		private extern static bool UP_MKGeometry_MKMapRectIsEmpty(string rect);


		[DllImport("__Internal")]
		private extern static bool UP_MKGeometry_MKMapRectIsNull(string rect);


		[DllImport("__Internal")]
		private extern static bool UP_MKGeometry_MKMapSizeEqualToSize(string size1, string size2);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKCoordinateForMapPoint(string mapPoint);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKCoordinateRegionForMapRect(string rect);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKMapPointForCoordinate(string coordinate);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKMapRectRemainder(string rect);


		[DllImport("__Internal")]
		private extern static bool UP_MKGeometry_MKMapRectSpans180thMeridian(string rect);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMapPointsPerMeterAtLatitude(double latitude);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMetersBetweenMapPoints(string a, string b);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMetersPerMapPointAtLatitude(double latitude);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMapRectGetHeight(string rect);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMapRectGetMaxX(string rect);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMapRectGetMaxY(string rect);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMapRectGetMidX(string rect);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMapRectGetMidY(string rect);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMapRectGetMinX(string rect);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMapRectGetMinY(string rect);


		[DllImport("__Internal")]
		private extern static double UP_MKGeometry_MKMapRectGetWidth(string rect);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKStringFromMapPoint(string point);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKStringFromMapRect(string rect);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKStringFromMapSize(string size);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKCoordinateRegionMake(string centerCoordinate, string span);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKCoordinateRegionMakeWithDistance(string centerCoordinate, double latitudinalMeters, double longitudinalMeters);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKCoordinateSpanMake(double latitudeDelta, double longitudeDelta);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKMapPointMake(double x, double y);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKMapRectMake(double x, double y, double width, double height);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKMapSizeMake(double width, double height);


		[DllImport("__Internal")]
		private extern static void UP_MKGeometry_MKMapRectDivide(string rect, out string slice, out string remainder, double amount, int edge);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKMapRectInset(string rect, double dx, double dy);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKMapRectIntersection(string rect1, string rect2);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKMapRectOffset(string rect, double dx, double dy);


		[DllImport("__Internal")]
		private extern static string UP_MKGeometry_MKMapRectUnion(string rect1, string rect2);


		/// <summary>
		/// Reading the flag runs _MapsInit's static initialization before the first geometry call.
		/// The read alone is what matters.
		/// </summary>
		static MKGeometry()
		{
			if (_MapsInit._initialized) { }
		}



		/// <summary>
		/// The comparison is exact on the doubles, so points that differ only by rounding are
		/// unequal.
		/// </summary>
		public static bool MKMapPointEqualToPoint(TELREVIK.iOS.Native.MapKit.MKMapPoint point1, TELREVIK.iOS.Native.MapKit.MKMapPoint point2)
		{

				bool _ret;

			_ret = UP_MKGeometry_MKMapPointEqualToPoint(_Serializer._Serialize(point1), _Serializer._Serialize(point2));

				return _ret;
		}

		public static bool MKMapRectContainsPoint(TELREVIK.iOS.Native.MapKit.MKMapRect rect, TELREVIK.iOS.Native.MapKit.MKMapPoint point)
		{

				bool _ret;

			_ret = UP_MKGeometry_MKMapRectContainsPoint(_Serializer._Serialize(rect), _Serializer._Serialize(point));

				return _ret;
		}

		public static bool MKMapRectContainsRect(TELREVIK.iOS.Native.MapKit.MKMapRect rect1, TELREVIK.iOS.Native.MapKit.MKMapRect rect2)
		{

				bool _ret;

			_ret = UP_MKGeometry_MKMapRectContainsRect(_Serializer._Serialize(rect1), _Serializer._Serialize(rect2));

				return _ret;
		}

		public static bool MKMapRectEqualToRect(TELREVIK.iOS.Native.MapKit.MKMapRect rect1, TELREVIK.iOS.Native.MapKit.MKMapRect rect2)
		{

				bool _ret;

			_ret = UP_MKGeometry_MKMapRectEqualToRect(_Serializer._Serialize(rect1), _Serializer._Serialize(rect2));

				return _ret;
		}

		public static bool MKMapRectIntersectsRect(TELREVIK.iOS.Native.MapKit.MKMapRect rect1, TELREVIK.iOS.Native.MapKit.MKMapRect rect2)
		{

				bool _ret;

			_ret = UP_MKGeometry_MKMapRectIntersectsRect(_Serializer._Serialize(rect1), _Serializer._Serialize(rect2));

				return _ret;
		}

		/// <summary>
		/// A rect is empty when its width or height is zero. A null rect is also empty.
		/// </summary>
		public static bool MKMapRectIsEmpty(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				bool _ret;

			_ret = UP_MKGeometry_MKMapRectIsEmpty(_Serializer._Serialize(rect));

				return _ret;
		}

		/// <summary>
		/// Null marks "no rect", for example the intersection of two disjoint rects. That is
		/// different from a zero-sized rect at a real origin.
		/// </summary>
		public static bool MKMapRectIsNull(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				bool _ret;

			_ret = UP_MKGeometry_MKMapRectIsNull(_Serializer._Serialize(rect));

				return _ret;
		}

		public static bool MKMapSizeEqualToSize(TELREVIK.iOS.Native.MapKit.MKMapSize size1, TELREVIK.iOS.Native.MapKit.MKMapSize size2)
		{

				bool _ret;

			_ret = UP_MKGeometry_MKMapSizeEqualToSize(_Serializer._Serialize(size1), _Serializer._Serialize(size2));

				return _ret;
		}

		public static TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D MKCoordinate(TELREVIK.iOS.Native.MapKit.MKMapPoint mapPoint)
		{

				string _ret;

			_ret = UP_MKGeometry_MKCoordinateForMapPoint(_Serializer._Serialize(mapPoint));
				// The explicit cast throws if the returned payload does not deserialize to this
				// type.
				return (TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D)_Serializer._Deserialize(_ret);
		}

		public static TELREVIK.iOS.Native.MapKit.MKCoordinateRegion MKCoordinateRegion(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				string _ret;

			_ret = UP_MKGeometry_MKCoordinateRegionForMapRect(_Serializer._Serialize(rect));
				return (TELREVIK.iOS.Native.MapKit.MKCoordinateRegion)_Serializer._Deserialize(_ret);
		}

		public static TELREVIK.iOS.Native.MapKit.MKMapPoint MKMapPoint(TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D coordinate)
		{

				string _ret;

			_ret = UP_MKGeometry_MKMapPointForCoordinate(_Serializer._Serialize(coordinate));
				return (TELREVIK.iOS.Native.MapKit.MKMapPoint)_Serializer._Deserialize(_ret);
		}

		/// <summary>
		/// Gives the part of a rect that extends past the 180th meridian, moved to the other side
		/// of the world. Check MKMapRectSpans180thMeridian first.
		/// </summary>
		public static TELREVIK.iOS.Native.MapKit.MKMapRect MKMapRectRemainder(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				string _ret;

			_ret = UP_MKGeometry_MKMapRectRemainder(_Serializer._Serialize(rect));
				return (TELREVIK.iOS.Native.MapKit.MKMapRect)_Serializer._Deserialize(_ret);
		}

		public static bool MKMapRectSpans180thMeridian(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				bool _ret;

			_ret = UP_MKGeometry_MKMapRectSpans180thMeridian(_Serializer._Serialize(rect));

				return _ret;
		}

		/// <summary>
		/// Map points per meter scale with 1/cos(latitude) under the Mercator projection. At 60
		/// degrees the value is twice the equator's.
		/// </summary>
		public static double MKMapPointsPerMeterAtLatitude(double latitude)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMapPointsPerMeterAtLatitude(latitude);

				return _ret;
		}

		/// <summary>
		/// Gives ground distance in meters. Equal map-point distances cover fewer meters nearer the
		/// poles.
		/// </summary>
		public static double MKMetersBetweenMapPoints(TELREVIK.iOS.Native.MapKit.MKMapPoint a, TELREVIK.iOS.Native.MapKit.MKMapPoint b)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMetersBetweenMapPoints(_Serializer._Serialize(a), _Serializer._Serialize(b));

				return _ret;
		}

		/// <summary>
		/// This is the reciprocal of MKMapPointsPerMeterAtLatitude. At 60 degrees it is half the
		/// equator's value.
		/// </summary>
		public static double MKMetersPerMapPointAtLatitude(double latitude)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMetersPerMapPointAtLatitude(latitude);

				return _ret;
		}

		public static double MKMapRectGetHeight(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMapRectGetHeight(_Serializer._Serialize(rect));

				return _ret;
		}

		/// <summary>
		/// MaxX is x plus width. With x 100 and width 50 the result is 150, and MidX is 125.
		/// </summary>
		public static double MKMapRectGetMaxX(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMapRectGetMaxX(_Serializer._Serialize(rect));

				return _ret;
		}

		public static double MKMapRectGetMaxY(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMapRectGetMaxY(_Serializer._Serialize(rect));

				return _ret;
		}

		public static double MKMapRectGetMidX(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMapRectGetMidX(_Serializer._Serialize(rect));

				return _ret;
		}

		public static double MKMapRectGetMidY(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMapRectGetMidY(_Serializer._Serialize(rect));

				return _ret;
		}

		public static double MKMapRectGetMinX(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMapRectGetMinX(_Serializer._Serialize(rect));

				return _ret;
		}

		public static double MKMapRectGetMinY(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMapRectGetMinY(_Serializer._Serialize(rect));

				return _ret;
		}

		public static double MKMapRectGetWidth(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				double _ret;

			_ret = UP_MKGeometry_MKMapRectGetWidth(_Serializer._Serialize(rect));

				return _ret;
		}

		/// <summary>
		/// The text format is MapKit's and suits logging, not parsing.
		/// </summary>
		public static string MKString(TELREVIK.iOS.Native.MapKit.MKMapPoint point)
		{

				string _ret;

			_ret = UP_MKGeometry_MKStringFromMapPoint(_Serializer._Serialize(point));

				return _ret;
		}

		public static string MKString(TELREVIK.iOS.Native.MapKit.MKMapRect rect)
		{

				string _ret;

			_ret = UP_MKGeometry_MKStringFromMapRect(_Serializer._Serialize(rect));

				return _ret;
		}

		public static string MKString(TELREVIK.iOS.Native.MapKit.MKMapSize size)
		{

				string _ret;

			_ret = UP_MKGeometry_MKStringFromMapSize(_Serializer._Serialize(size));

				return _ret;
		}

		public static TELREVIK.iOS.Native.MapKit.MKCoordinateRegion MKCoordinateRegionMake(TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D centerCoordinate, TELREVIK.iOS.Native.MapKit.MKCoordinateSpan span)
		{

				string _ret;

			_ret = UP_MKGeometry_MKCoordinateRegionMake(_Serializer._Serialize(centerCoordinate), _Serializer._Serialize(span));
				return (TELREVIK.iOS.Native.MapKit.MKCoordinateRegion)_Serializer._Deserialize(_ret);
		}

		/// <summary>
		/// latitudinalMeters is the north-south extent and longitudinalMeters the east-west one.
		/// For 1000 m north-south the latitude delta is about 0.009 degrees, since one degree of
		/// latitude is roughly 111 km.
		/// </summary>
		public static TELREVIK.iOS.Native.MapKit.MKCoordinateRegion MKCoordinateRegionMake(TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D centerCoordinate, double latitudinalMeters, double longitudinalMeters)
		{

				string _ret;

			_ret = UP_MKGeometry_MKCoordinateRegionMakeWithDistance(_Serializer._Serialize(centerCoordinate), latitudinalMeters, longitudinalMeters);
				return (TELREVIK.iOS.Native.MapKit.MKCoordinateRegion)_Serializer._Deserialize(_ret);
		}

		public static TELREVIK.iOS.Native.MapKit.MKCoordinateSpan MKCoordinateSpanMake(double latitudeDelta, double longitudeDelta)
		{

				string _ret;

			_ret = UP_MKGeometry_MKCoordinateSpanMake(latitudeDelta, longitudeDelta);
				return (TELREVIK.iOS.Native.MapKit.MKCoordinateSpan)_Serializer._Deserialize(_ret);
		}

		public static TELREVIK.iOS.Native.MapKit.MKMapPoint MKMapPointMake(double x, double y)
		{

				string _ret;

			_ret = UP_MKGeometry_MKMapPointMake(x, y);
				return (TELREVIK.iOS.Native.MapKit.MKMapPoint)_Serializer._Deserialize(_ret);
		}

		public static TELREVIK.iOS.Native.MapKit.MKMapRect MKMapRectMake(double x, double y, double width, double height)
		{

				string _ret;

			_ret = UP_MKGeometry_MKMapRectMake(x, y, width, height);
				return (TELREVIK.iOS.Native.MapKit.MKMapRect)_Serializer._Deserialize(_ret);
		}

		public static TELREVIK.iOS.Native.MapKit.MKMapSize MKMapSizeMake(double width, double height)
		{

				string _ret;

			_ret = UP_MKGeometry_MKMapSizeMake(width, height);
				return (TELREVIK.iOS.Native.MapKit.MKMapSize)_Serializer._Deserialize(_ret);
		}

		public static void MKMapRectDivide(TELREVIK.iOS.Native.MapKit.MKMapRect rect, out TELREVIK.iOS.Native.MapKit.MKMapRect slice, out TELREVIK.iOS.Native.MapKit.MKMapRect remainder, double amount, TELREVIK.iOS.Native.CoreGraphics.CGRectEdge edge)
		{

				string _slice, _remainder;

			// The edge is passed as its underlying integer, so the enum values must match native
			// CGRectEdge.
			UP_MKGeometry_MKMapRectDivide(_Serializer._Serialize(rect), out _slice, out _remainder, amount, (int)edge);
				slice = (TELREVIK.iOS.Native.MapKit.MKMapRect)_Serializer._Deserialize(_slice);
				remainder = (TELREVIK.iOS.Native.MapKit.MKMapRect)_Serializer._Deserialize(_remainder);
		}

		/// <summary>
		/// Positive dx and dy shrink the rect on both sides. A rect at x 0 with width 100 inset by
		/// 10 becomes x 10 with width 80. Negative values grow it.
		/// </summary>
		public static TELREVIK.iOS.Native.MapKit.MKMapRect MKMapRectInset(TELREVIK.iOS.Native.MapKit.MKMapRect rect, double dx, double dy)
		{

				string _ret;

			_ret = UP_MKGeometry_MKMapRectInset(_Serializer._Serialize(rect), dx, dy);
				return (TELREVIK.iOS.Native.MapKit.MKMapRect)_Serializer._Deserialize(_ret);
		}

		/// <summary>
		/// When the rects do not overlap, the result is the null rect, so test it with
		/// MKMapRectIsNull.
		/// </summary>
		public static TELREVIK.iOS.Native.MapKit.MKMapRect MKMapRectIntersection(TELREVIK.iOS.Native.MapKit.MKMapRect rect1, TELREVIK.iOS.Native.MapKit.MKMapRect rect2)
		{

				string _ret;

			_ret = UP_MKGeometry_MKMapRectIntersection(_Serializer._Serialize(rect1), _Serializer._Serialize(rect2));
				return (TELREVIK.iOS.Native.MapKit.MKMapRect)_Serializer._Deserialize(_ret);
		}

		/// <summary>
		/// Only the origin moves. Width and height stay the same.
		/// </summary>
		public static TELREVIK.iOS.Native.MapKit.MKMapRect MKMapRectOffset(TELREVIK.iOS.Native.MapKit.MKMapRect rect, double dx, double dy)
		{

				string _ret;

			_ret = UP_MKGeometry_MKMapRectOffset(_Serializer._Serialize(rect), dx, dy);
				return (TELREVIK.iOS.Native.MapKit.MKMapRect)_Serializer._Deserialize(_ret);
		}

		/// <summary>
		/// Gives the smallest rect that contains both inputs, including any gap between them.
		/// </summary>
		public static TELREVIK.iOS.Native.MapKit.MKMapRect MKMapRectUnion(TELREVIK.iOS.Native.MapKit.MKMapRect rect1, TELREVIK.iOS.Native.MapKit.MKMapRect rect2)
		{

				string _ret;

			_ret = UP_MKGeometry_MKMapRectUnion(_Serializer._Serialize(rect1), _Serializer._Serialize(rect2));
				return (TELREVIK.iOS.Native.MapKit.MKMapRect)_Serializer._Deserialize(_ret);
		}


	}
}
