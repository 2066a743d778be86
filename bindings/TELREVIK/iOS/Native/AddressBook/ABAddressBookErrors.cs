/*
 * Address Book error codes as plain integers: StoreError is 0 and UserError is 1.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
	public enum ABAddressBookErrors
	{
		StoreError = 0,
		UserError
	}
}
