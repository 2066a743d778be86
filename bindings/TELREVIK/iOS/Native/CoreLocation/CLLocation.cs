/*
 * Wraps a native location object and defines CLLocationCoordinate2D, the value type in which
 * coordinates travel to and from native code. Location properties are single native calls keyed by
 * Uuid. Coordinates are sent as JSON built by the struct's _Serialize and come back as JSON turned
 * into a struct through _Serializer._Deserialize. Timestamps cross the boundary as seconds since
 * 1970-01-01 UTC: constructors convert a DateTime into that count, and the timestamp getter
 * converts it back to local time. Static helpers validate and build coordinates in native code
 * rather than in C#.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Utility;

namespace TELREVIK.iOS.Native.CoreLocation
{
	/// <summary>
	/// Class CLLocation : NSObject
	/// <see href="https://developer.apple.com/library/ios/documentation/CoreLocation/Reference/CLLocation_Class/Reference/Reference.html#//apple_ref/doc/uid/TP40007125" />
	/// </summary>
	public class CLLocation : Foundation.NSObject
	{
		//--------------------------------------------------------------------------------
		// Constants
		//--------------------------------------------------------------------------------
		
		// Accuracy measured in meters
		public const double kCLLocationAccuracyKilometer = 1000.0;
		public const double kCLLocationAccuracyNearestTenMeters = 10.0;
		public const double kCLLocationAccuracyHundredMeters = 100.0;
		public const double kCLLocationAccuracyBest = -1.0;
		public const double kCLLocationAccuracyThreeKilometers = 3000.0;
		public const double kCLLocationAccuracyBestForNavigation = -2.0;
		
		public const double kCLDistanceFilterNone = -1.0;
		
		
		[DllImport("__Internal")]
		protected static extern double UP_CLLocation_get_altitude(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string UP_CLLocation_get_coordinate(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLLocation_get_course(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLLocation_get_horizontalAccuracy(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLLocation_get_speed(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLLocation_get_timestamp(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLLocation_get_verticalAccuracy(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string UP_CLLocation_description(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLLocation_distanceFromLocation_(string objUuid, string location);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLLocation_getDistanceFrom_(string objUuid, string location);
		
		/// <summary>
		/// Takes the timestamp as a double count of seconds since the epoch, which the calling
		/// constructor computes.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_CLLocation_alloc_initWithCoordinate_altitude_horizontalAccuracy_verticalAccuracy_course_speed_timestamp_(string className, string coordinate, double altitude, double hAccuracy, double vAccuracy, double course, double speed, double timestamp);
		
		[DllImport("__Internal")]
		protected static extern string UP_CLLocation_alloc_initWithCoordinate_altitude_horizontalAccuracy_verticalAccuracy_timestamp_(string className, string coordinate, double altitude, double hAccuracy, double vAccuracy, double timestamp);
		
		[DllImport("__Internal")]
		protected static extern string UP_CLLocation_alloc_initWithLatitude_longitude_(string className, double latitude, double longitude);
		
		[DllImport("__Internal")]
		protected static extern bool UP_CLLocation_CLLocationCoordinate2DIsValid(string coord);
		
		/// <summary>
		/// Returns the built coordinate as JSON text rather than as a struct.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_CLLocation_CLLocationCoordinate2DMake(double latitude, double longitude);
		
		
		//--------------------------------------------------------------------------------
		// CLLocation
		//--------------------------------------------------------------------------------
		
		static CLLocation()
		{
			if (!_PersonalInit._initialized)
			{
				return;
			}
		}
		
		public CLLocation(_IosBaseClass._NewHelper helper) : base(helper)
		{}
		
		public CLLocation(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("CLLocation", uuid);
		}
		
		/// <summary>
		/// Allocates with plain init. A null or empty identifier leaves _uuid null and skips _Init.
		/// </summary>
		public CLLocation() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLLocation");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CLLocation", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}
		
		/// <summary>
		/// Returns true if the class CLLocation exists, false otherwise
		/// </summary>
		public static new bool ClassExists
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
				return UP_CLLocation_get_altitude(Uuid);
			}
		}
		
		public virtual CLLocationCoordinate2D coordinate
		{
			get
			{
				// The JSON must come back as a boxed CLLocationCoordinate2D, or the unboxing cast
				// throws.
				string jsonResult = UP_CLLocation_get_coordinate(Uuid);
				return (CLLocationCoordinate2D)_Serializer._Deserialize(jsonResult);
			}
		}
		
		public virtual double course
		{
			get
			{
				return UP_CLLocation_get_course(Uuid);
			}
		}
		
		public virtual double horizontalAccuracy
		{
			get
			{
				return UP_CLLocation_get_horizontalAccuracy(Uuid);
			}
		}
		
		public virtual double speed
		{
			get
			{
				return UP_CLLocation_get_speed(Uuid);
			}
		}
		
		public virtual DateTime timestamp
		{
			get
			{
				// Seconds from native code are added to the 1970 epoch, whose Unspecified kind
				// ToLocalTime treats as UTC. A value of 3600 therefore means 01:00 UTC on that
				// day, returned in local time.
				DateTime result = (new DateTime(1970, 1, 1)).AddSeconds(UP_CLLocation_get_timestamp(Uuid)).ToLocalTime();
				return result;
			}
		}
		
		public virtual double verticalAccuracy
		{
			get
			{
				return UP_CLLocation_get_verticalAccuracy(Uuid);
			}
		}
		
		/// <summary>
		/// <para>
		/// Initializes a newly allocated location object with the specified latitude, longitude, altitude, accuracy, course, speed, and timestamp information.
		/// </para>
		/// </summary>
		public CLLocation(CLLocationCoordinate2D coordinate, double altitude, double hAccuracy, double vAccuracy, double course, double speed, DateTime timestamp) : base(_IosBaseClass._newHelper)
		{
			// ToUniversalTime treats a DateTime of Unspecified kind as local time before the epoch
			// is subtracted. A UTC value of 1970-01-01 00:01:00 sends 60 seconds, and reading
			// timestamp back gives the same instant in local time.
			string uuid = UP_CLLocation_alloc_initWithCoordinate_altitude_horizontalAccuracy_verticalAccuracy_course_speed_timestamp_("CLLocation", _Serializer._Serialize(coordinate), altitude, hAccuracy, vAccuracy, course, speed, (timestamp.ToUniversalTime() - (new DateTime(1970, 1, 1))).TotalSeconds);
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CLLocation", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}
		
		/// <summary>
		/// <para>
		/// Initializes a newly allocated location object with the specified latitude, longitude, and timestamp information.
		/// </para>
		/// </summary>
		public CLLocation(CLLocationCoordinate2D coordinate, double altitude, double hAccuracy, double vAccuracy, DateTime timestamp) : base(_IosBaseClass._newHelper)
		{
			// Uses the same epoch conversion as the longer constructor, without course and speed.
			string uuid = UP_CLLocation_alloc_initWithCoordinate_altitude_horizontalAccuracy_verticalAccuracy_timestamp_("CLLocation", _Serializer._Serialize(coordinate), altitude, hAccuracy, vAccuracy, (timestamp.ToUniversalTime() - (new DateTime(1970, 1, 1))).TotalSeconds);
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CLLocation", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}
		
		/// <summary>
		/// <para>
		/// Initializes a newly allocated location object with the specified latitude and longitude data.
		/// </para>
		/// </summary>
		public CLLocation(double latitude, double longitude) : base(_IosBaseClass._newHelper)
		{
			// Latitude and longitude are sent to native code as plain doubles, not as JSON.
			string uuid = UP_CLLocation_alloc_initWithLatitude_longitude_("CLLocation", latitude, longitude);
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CLLocation", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}
		
		public new static bool InstancesRespondToSelector(string selectorName)
		{
			return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CLLocation", selectorName);
		}
		
		/// <summary>
		/// <para>
		/// Returns a Boolean value indicating whether a location coordinate is valid.
		/// </para>
		/// </summary>
		public static bool Coordinate2DIsValid(CLLocationCoordinate2D coord)
		{
			// The coordinate is serialized to JSON and the validity check is made in native code.
			return UP_CLLocation_CLLocationCoordinate2DIsValid(_Serializer._Serialize(coord));
		}
		
		/// <summary>
		/// <para>
		/// Returns a structure containing the specified latitude and longitude values.
		/// </para>
		/// </summary>
		public static CLLocationCoordinate2D Coordinate2DMake(double latitude, double longitude)
		{
			// Native code builds the coordinate and returns it as JSON, which is deserialized into
			// the struct.
			string jsonResult = UP_CLLocation_CLLocationCoordinate2DMake(latitude, longitude);
			return (CLLocationCoordinate2D)_Serializer._Deserialize(jsonResult);
		}
		
		/// <summary>
		/// <para>
		/// Returns a string containing a description of the receiver in geographic terms.
		/// </para>
		/// </summary>
		public virtual string Description()
		{
			return UP_CLLocation_description(Uuid);
		}
		
		/// <summary>
		/// <para>
		/// Returns the distance (in meters) from the receiver’s location to the specified location.
		/// </para>
		/// </summary>
		public virtual double Distance(CLLocation location)
		{
			// A null location sends "" as its identifier.
			return UP_CLLocation_distanceFromLocation_(Uuid, (location != null ? location.Uuid : ""));
		}
		
		/// <summary>
		/// <para>
		/// Returns the horizontal distance (in meters) between the current location and a given location.
		/// </para>
		/// </summary>
		public virtual double GetDistanceFrom(CLLocation location)
		{
			// Follows the same argument rule as Distance but calls a separate native entry point.
			return UP_CLLocation_getDistanceFrom_(Uuid, (location != null ? location.Uuid : ""));
		}
	}
	
	/// <summary>
	/// A plain value type. Both default(CLLocationCoordinate2D) and the constructor's default
	/// arguments give (0, 0).
	/// </summary>
	public struct CLLocationCoordinate2D
	{
		public double latitude; // type:float
		public double longitude; // type:float
		
		public CLLocationCoordinate2D(
			double latitude = 0, 
			double longitude = 0
		) {
			this.latitude = latitude;
			this.longitude = longitude;
		}
		
		public string _Serialize()
		{
			// JSON is built by hand using each double's invariant-culture ToString. For example,
			// (1.5, -2) gives {"latitude":1.5,"longitude":-2} where the decimal separator is a
			// period.
			return "{\"latitude\":" + this.latitude.ToString(CultureInfo.InvariantCulture) + ",\"longitude\":" + this.longitude.ToString(CultureInfo.InvariantCulture) + "}";
		}
		
		public static CLLocationCoordinate2D _Deserialize(object json)
		{
			// Accepts either JSON text, which is parsed with Json.Deserialize, or a dictionary
			// that has already been parsed. Any other input makes dataDict null, and the lookups
			// below throw.
			Dictionary<string, object> dataDict = ((json is string) ? Json.Deserialize(json as string) : json) as Dictionary<string, object>;
			
			// Convert.ChangeType turns whatever numeric type the parser produced into a double, so
			// an integer value of 2 becomes 2.0.
			double latitude = (double)Convert.ChangeType(dataDict["latitude"], typeof(double));
			double longitude = (double)Convert.ChangeType(dataDict["longitude"], typeof(double));
			return new CLLocationCoordinate2D(
				latitude,
				longitude
			);
		}
		
		public override string ToString()
		{
			// Formats numbers with the current culture, unlike _Serialize, so a comma can appear
			// as the decimal separator and the output can differ from the JSON form.
			return string.Format("(latitude:{0}, longitude:{1})", this.latitude, this.longitude);
		}
		
		public override int GetHashCode()
		{
			// Shift binds tighter than XOR, so the result is latitude's hash XOR longitude's hash
			// shifted left by 2. The shift means swapped pairs such as (1, 2) and (2, 1) usually
			// hash differently, and equal components do not simply cancel out.
			return this.latitude.GetHashCode() << 0 ^ this.longitude.GetHashCode() << 2;
		}
		
		public override bool Equals(object other)
		{
			if(!(other is CLLocationCoordinate2D))
			{
				return false;
			}
			
			CLLocationCoordinate2D rhs = (CLLocationCoordinate2D)other;
			// double.Equals treats NaN as equal to NaN, but the == operator below does not. A
			// coordinate holding NaN therefore equals itself under Equals but not under ==.
			return this.latitude.Equals(rhs.latitude) && this.longitude.Equals(rhs.longitude);
		}
		
		public static bool operator ==(CLLocationCoordinate2D lhs, CLLocationCoordinate2D rhs)
		{
			// Uses IEEE comparison: any NaN component makes the result false, and 0.0 equals -0.0.
			return lhs.latitude == rhs.latitude && lhs.longitude == rhs.longitude;
		}

		public static bool operator !=(CLLocationCoordinate2D lhs, CLLocationCoordinate2D rhs)
		{
			// The exact negation of ==, so any NaN component makes this true.
			return lhs.latitude != rhs.latitude || lhs.longitude != rhs.longitude;
		}
	}
}
