/*
 * Location error codes numbered implicitly from 0 (LocationUnknown) to 17 (RangingFailure), plus
 * the error domain string. Inserting or reordering a member shifts the value of every later
 * member.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{
	public enum CLError
	{
		LocationUnknown = 0,
		Denied,
		Network,
		HeadingFailure,
		RegionMonitoringDenied,
		RegionMonitoringFailure,
		RegionMonitoringSetupDelayed,
		RegionMonitoringResponseDelayed,
		GeocodeFoundNoResult,
		GeocodeFoundPartialResult,
		GeocodeCanceled,
		DeferredFailed,
		DeferredNotUpdatingLocation,
		DeferredAccuracyTooLow,
		DeferredDistanceFiltered,
		DeferredCanceled,
		RangingUnavailable,
		RangingFailure
	}
	public static class CLErrorDomain
	{
		public const string kCLErrorDomain = "kCLErrorDomain";
	}
}
