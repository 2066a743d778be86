//
//  _MediaPlayerInit.cs
//

using System.Runtime.InteropServices;

using TELREVIK.Core;

namespace TELREVIK.iOS.Native.Internals {
	//
	// _MediaPlayerInit
	//
	
	internal class _MediaPlayerInit {
		//
		// Static Class Attributes
		//
		
		internal static bool _initialized = false;
		
		/// <summary>
		/// Runs once, on the first read of _initialized. Core setup always runs. Native MediaPlayer
		/// setup and _CheckTrial run only on a device. The flag is set last.
		/// </summary>
		static _MediaPlayerInit() {
			CoreXT._Init();
			
			if (CoreXT.IsDevice) {
				UP_MediaPlayerXT_init();
				CoreXT._CheckTrial();
			}
			
			_initialized = true;
		}
		
		[DllImport("__Internal")]
		private static extern bool	UP_MediaPlayerXT_init();
	}
}
