/*
 * Calendar kinds numbered from 0 (Local) to 4 (Birthday) in declaration order.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKCalendarType
	{
		Local = 0,
		CalDAV,
		Exchange,
		Subscription,
		Birthday
	}
}
