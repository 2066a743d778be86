/*
 * Location permission states numbered 0 to 3, from NotDetermined to Authorized.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{
	public enum CLAuthorizationStatus
	{
		NotDetermined = 0,
		Restricted,
		Denied,
		Authorized
	}
}
