/*
 * Participant roles numbered from 0 (Unknown) to 4 (NonParticipant) in declaration order.
 */
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public enum EKParticipantRole
	{
		Unknown = 0,
		Required,
		Optional,
		Chair,
		NonParticipant
	}
}
