/*
 * Address Book permission states, numbered 0 to 3 from NotDetermined to Authorized.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
	public enum ABAuthorizationStatus
	{
		NotDetermined = 0,
		Restricted,
		Denied,
		Authorized
	}
}
