/*
 * Edit scope: ThisEvent is 0 and FutureEvents is 1.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKSpan
	{
		ThisEvent = 0,
		FutureEvents
	}
}
