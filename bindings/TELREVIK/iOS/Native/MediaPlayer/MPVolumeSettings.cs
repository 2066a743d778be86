using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.MediaPlayer
{	
	/// <summary>
	/// iOS class wrapper for Function Reference <br />
	/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeSettings_Ref/Reference/reference.html
	/// </summary>
	public static class MPVolumeSettings
	{
		#region External Methods
		
		/// <summary>
		/// These are global native functions that take no object uuid, so the wrapper is a static
		/// class with no instances.
		/// </summary>
		[DllImport("__Internal")]
		private static extern void UP_MPVolumeSettings_MPVolumeSettingsAlertHide();

		[DllImport("__Internal")]
		private static extern bool UP_MPVolumeSettings_MPVolumeSettingsAlertIsVisible();

		[DllImport("__Internal")]
		private static extern void UP_MPVolumeSettings_MPVolumeSettingsAlertShow();

		#endregion
		

		#region Static Constructor
		
		/// <summary>
		/// Reading the field runs _MediaPlayerInit's static initialization before any alert call.
		/// </summary>
		static MPVolumeSettings()
		{
			if (_MediaPlayerInit._initialized)
			{}
		}
		
		#endregion
		

		#region Static Methods

		/// <summary>
		/// Wrapper for native static method MPVolumeSettingsAlertHide() <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeSettings_Ref/Reference/reference.html#//apple_ref/c/func/MPVolumeSettingsAlertHide
		/// </summary>
		public static void AlertHide()
		{
			UP_MPVolumeSettings_MPVolumeSettingsAlertHide();
		}	
		
		
		/// <summary>
		/// Wrapper for native static method MPVolumeSettingsAlertIsVisible() <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeSettings_Ref/Reference/reference.html#//apple_ref/c/func/MPVolumeSettingsAlertIsVisible
		/// </summary>
		public static bool AlertIsVisible()
		{
			// Asks native code at the moment of the call; nothing is cached on the C# side.
			return UP_MPVolumeSettings_MPVolumeSettingsAlertIsVisible();
		}
		
		/// <summary>
		/// Wrapper for native static method MPVolumeSettingsAlertShow() <br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPVolumeSettings_Ref/Reference/reference.html#//apple_ref/c/func/MPVolumeSettingsAlertShow
		/// </summary>
		public static void AlertShow()
		{
			UP_MPVolumeSettings_MPVolumeSettingsAlertShow();
		}	
		
		#endregion
	}
}
