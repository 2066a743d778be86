using System;

using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Native enum MKUserTrackingMode
	/// </summary>
	/// <see href="https://developer.apple.com/library/ios/#documentation/MapKit/Reference/MKMapView_Class/index.html#//apple_ref/c/tdef/MKUserTrackingMode">Apple API reference: MKUserTrackingMode</see>
	[Flags]
	public enum MKUserTrackingMode
	{
		Follow = 1,
		FollowWithHeading = 2,
		/// <summary>
		/// None is 0 and the default. Follow | FollowWithHeading gives 3, which names no mode.
		/// </summary>
		None = 0
	}
}
