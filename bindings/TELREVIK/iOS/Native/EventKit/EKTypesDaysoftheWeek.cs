/*
 * Weekdays numbered from Sunday 1 to Saturday 7, with no member at 0.
 */
namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKTypesDaysoftheWeek
	{
		Sunday = 1,
		Monday,
		Tuesday,
		Wednesday,
		Thursday,
		Friday,
		Saturday
	}
}
