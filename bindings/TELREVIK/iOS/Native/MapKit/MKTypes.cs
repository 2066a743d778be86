using System;

namespace TELREVIK.iOS.Native.MapKit {
	/// <summary>
	/// Binding for iOS native defines
	/// </summary>
	/// <see href="https://developer.apple.com/library/mac/#documentation/MapKit/Reference/MKError_Constants/Reference/reference.html#//apple_ref/doc/uid/TP40008206">Apple API reference: MapKit Constants</see>
	public static class MKTypes {
		/// <value>String identifying the MapKit error domain</value>
		public const string MKErrorDomain = "MKErrorDomain";
	}
}
