using System;

using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Native enum MKPinAnnotationColor
	/// </summary>
	/// <see href="https://developer.apple.com/library/ios/#documentation/MapKit/Reference/MKPinAnnotationView_Class/index.html#//apple_ref/c/tdef/MKPinAnnotationColor">Apple API reference: MKPinAnnotationColor</see>
	[Flags]
	public enum MKPinAnnotationColor : uint
	{
		Green = 1,
		Purple = 2,
		/// <summary>
		/// Red is 0, so an unset value means Red. Green | Purple gives 3, which names no color.
		/// </summary>
		Red = 0
	}
}
