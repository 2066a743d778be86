/*
 * Alarm proximity triggers as bit flags: None is 0, Enter is 1, Leave is 2.
 */
using System;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	[Flags]
	public enum EKAlarmProximity
	{
		None = 0,
		Enter = 1,
		Leave = 2
	}
}
