/*
 * Location activity kinds numbered 1 to 4, with no member at 0.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{
	public enum CLActivityType
	{
		Other = 1,
		AutomotiveNavigation = 2,
		Fitness = 3,
		OtherNavigation = 4
	}
}
