/*
 * Participant kinds numbered from 0 (Unknown) to 4 (Group).
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKParticipantType
	{
		Unknown = 0,
		Person,
		Room,
		Resource,
		Group
	}
}
