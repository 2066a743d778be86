using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Native enum MKErrorCode
	/// </summary>
	/// <see href="https://developer.apple.com/library/mac/#documentation/MapKit/Reference/MKError_Constants/Reference/reference.html#//apple_ref/c/tdef/MKErrorCode">Apple API reference: MKErrorCode</see>
	public enum MKErrorCode
	{
		/// <summary>
		/// No member is 0, so default(MKErrorCode) names no code. Codes run from 1 to 5.
		/// </summary>
		DirectionsNotFound = 5,
		ServerFailure = 2,
		LoadingThrottled = 3,
		Unknown = 1,
		PlacemarkNotFound = 4
	}
}
