/*
 * Performs one-time native setup in a static constructor that delegate and controller types
 * trigger by reading _initialized. Core initialization always runs; the personal library init and
 * the trial check run only when CoreXT.IsDevice is true. The flag becomes true only after these
 * steps finish.
 */
using System.Runtime.InteropServices;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.Internals
{
	class _PersonalInit
	{
		internal static bool _initialized;
		[DllImport ("__Internal")]
		private static extern bool UP_PersonalXT_init();
		static _PersonalInit()
		{
			_initialized = false;
			CoreXT._Init();
			if (CoreXT.IsDevice)
			{
				UP_PersonalXT_init();
				CoreXT._CheckTrial();
			}
			_initialized = true;
		}
	}
}
