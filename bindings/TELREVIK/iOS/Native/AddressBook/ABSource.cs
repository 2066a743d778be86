/*
 * Address Book source constants. The searchable mask is bit 24, decimal 16777216, and ABSourceType
 * ORs it into its searchable kinds.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
	public static class ABSource
	{
		public const uint kABSourceTypeSearchableMask = 0x1000000;  // 1 << 24
		public const int kABSourceTypeProperty = 2;
		public const int kABSourceNameProperty = 0;
	}
}
