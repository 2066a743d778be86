using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Native enum MKAnnotationViewDragState
	/// </summary>
	/// <see href="https://developer.apple.com/library/ios/#documentation/MapKit/Reference/MKAnnotationView_Class/index.html#//apple_ref/c/tdef/MKAnnotationViewDragState">Apple API reference: MKAnnotationViewDragState</see>
	public enum MKAnnotationViewDragState
	{
		/// <summary>
		/// Listed out of order, but the numbers run from None 0 to Ending 4, and only the numbers
		/// carry meaning.
		/// </summary>
		Ending = 4,
		Canceling = 3,
		None = 0,
		Starting = 1,
		Dragging = 2
	}
}
