using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreFoundation
{
	/// <summary>
	/// Base of the CoreFoundation-style wrappers (AddressBook records, CVBuffer, the CoreGraphics
	/// types). It is concrete: AddressBook wraps multi-value entries as plain CFType.
	/// </summary>
	public class CFType : _IosBaseClass
	{
		public CFType(_IosBaseClass._NewHelper helper) : base(helper) { }
		public CFType(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("CFType", uuid); }
	}

	public enum CFComparisonResult
	{
		LessThan = -1,
		EqualTo = 0,
		GreaterThan = 1
	}
}
