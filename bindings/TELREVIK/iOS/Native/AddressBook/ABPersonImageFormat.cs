/*
 * Person image size choice; the values are 0 and 2, with no member at 1.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
	public enum ABPersonImageFormat
	{
		Thumbnail = 0,
		OriginalSize = 2
	}
}
