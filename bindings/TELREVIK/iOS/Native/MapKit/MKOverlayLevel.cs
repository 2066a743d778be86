using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Native enum MKOverlayLevel
	/// </summary>
	/// <see href="https://developer.apple.com/library/ios/#documentation/MapKit/Reference/MKMapView_Class/index.html#//apple_ref/c/tdef/MKOverlayLevel">Apple API reference: MKOverlayLevel</see>
	public enum MKOverlayLevel
	{
		/// <summary>
		/// Roads is 0, so an unset MKOverlayLevel means Roads.
		/// </summary>
		Roads = 0,
		Labels = 1
	}
}
