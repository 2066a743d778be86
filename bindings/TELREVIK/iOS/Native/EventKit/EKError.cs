/*
 * Holds the EventKit error domain name as a string constant.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	public static class EKError
	{
		public const string Domain = "EKErrorDomain";
	}
}
