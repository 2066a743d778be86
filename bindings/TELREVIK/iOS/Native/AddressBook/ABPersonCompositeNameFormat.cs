/*
 * Choice of composite name order: FirstNameFirst is 0 and LastNameFirst is 1.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
	public enum ABPersonCompositeNameFormat
	{
		FirstNameFirst = 0,
		LastNameFirst
	}
}
