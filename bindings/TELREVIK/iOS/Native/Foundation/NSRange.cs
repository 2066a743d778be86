namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// typedef struct _NSRange { NSUInteger location; NSUInteger length; } NSRange. It crosses to
	/// native code through _Serializer.
	/// </summary>
	public struct NSRange
	{
		public ulong location;
		public ulong length;

		public NSRange(ulong location = 0, ulong length = 0)
		{
			this.location = location;
			this.length = length;
		}
	}
}
