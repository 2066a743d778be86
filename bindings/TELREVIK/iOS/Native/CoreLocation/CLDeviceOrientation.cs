/*
 * Device orientations numbered from 0 (Unknown) to 6 (FaceDown) in declaration order.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{
	public enum CLDeviceOrientation
	{
		Unknown = 0,
		Portrait,
		PortraitUpsideDown,
		LandscapeLeft,
		LandscapeRight,
		FaceUp,
		FaceDown
	}
}
