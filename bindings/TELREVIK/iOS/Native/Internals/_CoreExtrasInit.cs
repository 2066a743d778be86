/*
 * Runs the core setup, then on a device the CoreExtras native init and trial check, and finally
 * sets _initialized.
 */
using System.Runtime.InteropServices;

using TELREVIK.Core;

namespace TELREVIK.iOS.Native.Internals
{
	internal class _CoreExtrasInit
	{
		internal static bool _initialized = false;
		
		[DllImport("__Internal")]
		private static extern bool UP_CoreExtrasXT_init();
		
		static _CoreExtrasInit()
		{
			CoreXT._Init();
			if (CoreXT.IsDevice)
			{
				UP_CoreExtrasXT_init();
				CoreXT._CheckTrial();
			}
			_initialized = true;
		}
	}
}
