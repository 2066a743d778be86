using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Native enum MKDirectionsTransportType
	/// </summary>
	/// <see href="https://developer.apple.com/library/ios/#documentation/MapKit/Reference/MKDirectionsTypes/index.html#//apple_ref/c/tdef/MKDirectionsTransportType">Apple API reference: MKDirectionsTransportType</see>
	public enum MKDirectionsTransportType
	{
		Automobile = 1,
		/// <summary>
		/// 268435455 is 0x0FFFFFFF, with all low 28 bits set. So it includes Automobile (1) and
		/// Walking (2).
		/// </summary>
		Any = 268435455,
		Walking = 2
	}
}
