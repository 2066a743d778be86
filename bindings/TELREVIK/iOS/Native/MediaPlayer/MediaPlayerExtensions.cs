using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.MediaPlayer
{	
	/// <summary>
	/// iOS class wrapper for Category MediaPlayerExtensions on UIViewController <br />
	/// </summary>
	public static class MediaPlayerExtensions
	{
		#region  External Methods

		/// <summary>
		/// Both functions target a UIViewController by uuid; the methods below expose them as
		/// extension methods.
		/// </summary>
		[DllImport("__Internal")]
		private static extern void UP_UIViewController_dismissMoviePlayerViewControllerAnimated(string objUuid);
		
		[DllImport("__Internal")]
		private static extern void UP_UIViewController_presentMoviePlayerViewControllerAnimated_(string objUuid, string moviePlayerViewController);
		
		#endregion

		#region Static Constructor
		
		static MediaPlayerExtensions()
		{
			if (_MediaPlayerInit._initialized)
			{}
		}
		
		#endregion
		
		
		#region Methods

		/// <summary>
		/// Call the native instance method DismissMoviePlayerViewControllerAnimated within the UIViewController category "MediaPlayerExtensions". <br />
		/// </summary>
		public static void DismissMoviePlayerViewControllerAnimated(this UIViewController viewController)
		{
			// The receiver is dereferenced for its Uuid, so a null viewController throws
			// NullReferenceException before any native call.
			UP_UIViewController_dismissMoviePlayerViewControllerAnimated(viewController.Uuid);
		}
		
		/// <summary>
		/// Call the native instance method PresentMoviePlayerViewController within the UIViewController category "MediaPlayerExtensions". <br />
		/// </summary>
		public static void PresentMoviePlayerViewController(this UIViewController viewController, MPMoviePlayerViewController moviePlayerViewController)
		{
			// A null movie player controller is sent as an empty string, but a null viewController
			// still throws.
			UP_UIViewController_presentMoviePlayerViewControllerAnimated_(viewController.Uuid, moviePlayerViewController != null ? moviePlayerViewController.Uuid : "");
		}
		
		#endregion
	}
}
