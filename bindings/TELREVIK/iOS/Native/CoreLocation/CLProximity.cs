/*
 * Proximity levels numbered from 0 (Unknown) to 3 (Far).
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{
	public enum CLProximity
	{
		Unknown = 0,
		Immediate,
		Near,
		Far
	}
}
