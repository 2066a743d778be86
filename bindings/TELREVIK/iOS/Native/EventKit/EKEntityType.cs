/*
 * Entity kinds: Event is 0 and Reminder is 1.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKEntityType
	{
		Event = 0,
		Reminder
	}
}
