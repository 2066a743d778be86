/*
 * Event view outcome flags: Done is 0, Responded is 1, Deleted is 2. EKEventViewDelegate converts
 * native integers into this type.
 */
using System;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKitUI
{
	[Flags]
	public enum EKEventViewAction
	{
		Done = 0,
		Responded = 1,
		Deleted = 1 << 1
	}
}
