/*
 * Entity choice with Event 0 and Reminder 1, the same numbering as EKEntityType.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKEntityMask
	{
		Event = 0,
		Reminder
	}
}
