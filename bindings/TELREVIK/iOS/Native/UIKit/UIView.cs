using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.UIKit
{
	// @interface UIView : UIResponder
	public class UIView : UIResponder
	{
		/// <summary>
		/// Allocates the named UIView subclass with -initWithFrame:, the frame being a serialized
		/// Rect; returns the new object's uuid, or null or empty when it was not made.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_UIView_alloc_initWithFrame_(string className, string frame);

		public UIView(_IosBaseClass._NewHelper helper) : base(helper) { }
		public UIView(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("UIView", uuid); }
		public UIView() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("UIView"); if (uuid != null && uuid.Length > 0) { _Init("UIView", uuid); } else { _uuid = null; } }

		/// <summary>
		/// Every notification this view posts: a null name with this view as the sender. Removal
		/// must pass the same handler.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> AllNotifications
		{
			add { NSNotificationCenter.DefaultCenter().AddObserver(null, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value); }
		}
	}
}
