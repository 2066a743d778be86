/*
 * Participant response states numbered from 0 (Unknown) to 7 (InProcess) in declaration order.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKParticipantStatus
	{
		Unknown = 0,
		Pending,
		Accepted,
		Declined,
		Tentative,
		Delegated,
		Completed,
		InProcess
	}
}
