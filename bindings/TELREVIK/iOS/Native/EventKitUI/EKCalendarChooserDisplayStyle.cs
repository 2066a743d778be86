/*
 * Chooser listing scope: AllCalendars is 0 and WritableCalendarsOnly is 1.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKitUI
{
	public enum EKCalendarChooserDisplayStyle
	{
		AllCalendars = 0,
		WritableCalendarsOnly
	}
}
