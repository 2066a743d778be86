/*
 * Event status numbered from 0 (None) to 3 (Canceled).
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKEventStatus
	{
		None = 0,
		Confirmed,
		Tentative,
		Canceled
	}
}
