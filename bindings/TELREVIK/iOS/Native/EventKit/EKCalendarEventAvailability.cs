/*
 * Availability bit flags 1, 2, 4 and 8, so several can be combined; None is 0.
 */
using System;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	[Flags]
	public enum EKCalendarEventAvailability
	{
		None = 0,
		Busy = 1,
		Free = 2,
		Tentative = 4,
		Unavailable = 8
	}
}
