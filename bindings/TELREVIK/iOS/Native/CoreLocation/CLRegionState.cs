/*
 * Region states declared with Flags: Unknown is 0, Inside is 1, Outside is 2.
 */
using System;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{
	[Flags]
	public enum CLRegionState
	{
		Unknown = 0,
		Inside,
		Outside
	}
}
