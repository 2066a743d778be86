/*
 * Calendar source kinds numbered from 0 (Local) to 5 (Birthdays).
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKSourceType
	{
		Local = 0,
		Exchange,
		CalDAV,
		MobileMe,
		Subscribed,
		Birthdays
	}
}
