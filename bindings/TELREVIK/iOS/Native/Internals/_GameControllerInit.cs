/*
 * Performs one-time GameController setup in a static constructor: core init, then native init and
 * the trial check only when CoreXT.IsDevice is true, and finally sets _initialized.
 */
using System.Runtime.InteropServices;

using TELREVIK.Core;

namespace TELREVIK.iOS.Native.Internals {
    internal class _GameControllerInit {
        [DllImport("__Internal")]
        private static extern bool UP_GameControllerXT_init();

        internal static bool _initialized = false;

        static _GameControllerInit() {
            CoreXT._Init();

            if (CoreXT.IsDevice) {
                _GameControllerInit.UP_GameControllerXT_init();
                CoreXT._CheckTrial();
            }

            _initialized = true;
        }
    }
}
