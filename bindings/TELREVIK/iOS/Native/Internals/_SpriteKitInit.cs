/*
 * Static constructor calls CoreXT._Init, then calls UP_SpriteKitXT_init and CoreXT._CheckTrial
 * only when CoreXT.IsDevice is true, and finally sets _initialized.
 */
using System.Runtime.InteropServices;

using TELREVIK.Core;

namespace TELREVIK.iOS.Native.Internals
{
    internal class _SpriteKitInit
    {
        internal static bool _initialized = false;

        [DllImport ("__Internal", EntryPoint="UP_SpriteKitXT_init")]
        private static extern bool UP_SpriteKitXT_init();

        static _SpriteKitInit()
        {
            CoreXT._Init();

            //
            // XT calls
            //
            if (CoreXT.IsDevice)
            {
                UP_SpriteKitXT_init();
                CoreXT._CheckTrial();
            }

            // Set on every path, device or not.
            _initialized = true;
        }
    }
}
