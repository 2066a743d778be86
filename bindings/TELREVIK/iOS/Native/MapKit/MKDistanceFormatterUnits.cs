using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Native enum MKDistanceFormatterUnits
	/// </summary>
	/// <see href="https://developer.apple.com/library/ios/#documentation/MapKit/Reference/MKDistanceFormatter_Class/index.html#//apple_ref/c/tdef/MKDistanceFormatterUnits">Apple API reference: MKDistanceFormatterUnits</see>
	public enum MKDistanceFormatterUnits
	{
		/// <summary>
		/// Plain values, not bits. ImperialWithYards (3) is its own unit, not Metric plus Imperial.
		/// </summary>
		Default = 0,
		Metric = 1,
		Imperial = 2,
		ImperialWithYards = 3
	}
}
