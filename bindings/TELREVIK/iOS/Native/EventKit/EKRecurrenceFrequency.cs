/*
 * Recurrence frequency numbered from 0 (Daily) to 3 (Yearly).
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKRecurrenceFrequency
	{
		Daily = 0,
		Weekly,
		Monthly,
		Yearly
	}
}
