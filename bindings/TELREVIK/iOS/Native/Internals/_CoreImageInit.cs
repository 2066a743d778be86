/*
 * Runs native setup once, on the first touch of _initialized. CoreXT._Init always runs;
 * UP_CoreImageXT_init and _CheckTrial run only on a device.
 */
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Internals
{
	internal class _CoreImageInit
	{
		internal static bool _initialized = false;
		[DllImport ("__Internal")]
		private static extern bool UP_CoreImageXT_init ();

		static _CoreImageInit ()
		{
			CoreXT._Init ();
			if (CoreXT.IsDevice)
			{
				UP_CoreImageXT_init ();
				CoreXT._CheckTrial ();
			}
			_initialized = true;
		}
	}
}
