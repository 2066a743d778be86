/*
 * A single availability value rather than flags: NotSupported is -1, then Busy 0 through
 * Unavailable 3.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKEventAvailability
	{
		NotSupported = -1,
		Busy,
		Free,
		Tentative,
		Unavailable
	}
}
