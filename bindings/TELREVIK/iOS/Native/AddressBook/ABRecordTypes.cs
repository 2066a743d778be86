/*
 * Record kinds numbered 0 to 2 (person, group, source), declared with the Flags attribute.
 */
using System;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
	[Flags]
	public enum ABRecordTypes
	{
		PersonType = 0,
		GroupType = 1,
		SourceType = 2
	}
}
