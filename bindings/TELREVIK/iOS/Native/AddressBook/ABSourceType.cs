/*
 * Source kinds. The searchable kinds set bit 24 on top of a base value; for example, CardDAVSearch
 * = 0x1000000 | 4 = 0x1000004.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
	public enum ABSourceType
	{
		Local = 0,
		Exchange,
		MobileMe,
		CardDAV = 4,
		CardDAVSearch = (int)ABSource.kABSourceTypeSearchableMask | CardDAV,
		ExchangeGAL = (int)ABSource.kABSourceTypeSearchableMask | Exchange,
		LDAP = (int)ABSource.kABSourceTypeSearchableMask | 3
	};
}
