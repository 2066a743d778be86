using System;

using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Native enum MKMapType
	/// </summary>
	/// <see href="https://developer.apple.com/library/ios/#documentation/MapKit/Reference/MKMapView_Class/index.html#//apple_ref/c/tdef/MKMapType">Apple API reference: MKMapType</see>
	[Flags]
	public enum MKMapType : uint
	{
		Standard = 0,
		/// <summary>
		/// Hybrid (2) is its own type, not Satellite combined with Standard. Standard (0) is the
		/// default.
		/// </summary>
		Hybrid = 2,
		Satellite = 1
	}
}
