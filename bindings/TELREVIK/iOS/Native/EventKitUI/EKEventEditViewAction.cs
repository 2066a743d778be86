/*
 * Edit outcome flags: Canceled is 0, Saved is 1, Deleted is 2. The edit delegate converts the
 * native integer into this type.
 */
using System;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKitUI
{
	[Flags]
	public enum EKEventEditViewAction
	{
		Canceled = 0,
		Saved = 1,
		Deleted = 1 << 1
	}
}
