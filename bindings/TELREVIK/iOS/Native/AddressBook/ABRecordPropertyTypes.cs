/*
 * Record property kinds in which each Multi value is 256 plus its single counterpart. For example,
 * MultiStringPropertyType 257 = 256 + StringPropertyType 1, so value & 0xFF yields the base kind.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
	public enum ABRecordPropertyTypes
	{
		InvalidPropertyType = 0,
		StringPropertyType = 1,
		IntegerPropertyType = 2,
		RealPropertyType = 3,
		DateTimePropertyType = 4,
		DictionaryPropertyType = 5,
		MultiStringPropertyType = 257,
		MultiIntegerPropertyType = 258,
		MultiRealPropertyType = 259,
		MultiDateTimePropertyType = 260,
		MultiDictionaryPropertyType = 261
	};
}
