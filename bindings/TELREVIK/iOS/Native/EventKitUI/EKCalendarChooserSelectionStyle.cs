/*
 * Chooser selection mode: Single is 0 and Multiple is 1.
 */
using System;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKitUI
{
	public enum EKCalendarChooserSelectionStyle
	{
		Single = 0,
		Multiple
	}
}
