using System;

using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Native enum MKDistanceFormatterUnitStyle
	/// </summary>
	/// <see href="https://developer.apple.com/library/ios/#documentation/MapKit/Reference/MKDistanceFormatter_Class/index.html#//apple_ref/c/tdef/MKDistanceFormatterUnitStyle">Apple API reference: MKDistanceFormatterUnitStyle</see>
	[Flags]
	public enum MKDistanceFormatterUnitStyle
	{
		/// <summary>
		/// Default is 0, so with [Flags] a test (style &amp; Default) == Default is always true.
		/// Compare with == instead.
		/// </summary>
		Default = 0,
		Abbreviated = 1,
		Full = 2
	}
}
