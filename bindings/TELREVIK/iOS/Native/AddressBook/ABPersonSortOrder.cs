/*
 * Person sort key: FirstName is 0 and LastName is 1.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
	public enum ABPersonSortOrder
	{
		FirstName = 0,
		LastName
	}
}
