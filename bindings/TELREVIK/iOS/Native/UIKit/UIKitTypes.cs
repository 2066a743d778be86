/*
 * Wraps UIKit classes and values for the bindings. Each class has three constructors. The
 * helper-only one just chains to its base. The helper-and-uuid one hands its own class name and a
 * given uuid to _Init. The parameterless one asks native code to alloc and init an object of that
 * class name, then passes the returned uuid to _Init. The structs and enumerations keep the native
 * field order and values.
 */
using System;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

/// <summary>
/// UIKit classes the bindings derive from or pass around by handle, in the three-constructor form,
/// and the UIKit values and enumerations with their native layout and values.
/// </summary>
namespace TELREVIK.iOS.Native.UIKit
{
	// @interface UIResponder : NSObject
	public class UIResponder : NSObject
	{
		/// <summary>
		/// Only the helper-only base is chained, so the class name that reaches _Init is the one
		/// from the most-derived constructor. For example, new UIControl() gives "UIControl", never
		/// "UIView".
		/// </summary>
		public UIResponder(_IosBaseClass._NewHelper helper) : base(helper) { }
		public UIResponder(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("UIResponder", uuid); }
		/// <summary>
		/// A null or empty uuid means no native object was made, so _uuid stays null and _Init is
		/// skipped.
		/// </summary>
		public UIResponder() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("UIResponder"); if (uuid != null && uuid.Length > 0) { _Init("UIResponder", uuid); } else { _uuid = null; } }
	}

	// @interface UIControl : UIView
	public class UIControl : UIView
	{
		public UIControl(_IosBaseClass._NewHelper helper) : base(helper) { }
		public UIControl(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("UIControl", uuid); }
		public UIControl() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("UIControl"); if (uuid != null && uuid.Length > 0) { _Init("UIControl", uuid); } else { _uuid = null; } }
	}

	// @interface UIViewController : UIResponder
	public class UIViewController : UIResponder
	{
		public UIViewController(_IosBaseClass._NewHelper helper) : base(helper) { }
		public UIViewController(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("UIViewController", uuid); }
		public UIViewController() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("UIViewController"); if (uuid != null && uuid.Length > 0) { _Init("UIViewController", uuid); } else { _uuid = null; } }
	}

	// @interface UINavigationController : UIViewController
	public class UINavigationController : UIViewController
	{
		public UINavigationController(_IosBaseClass._NewHelper helper) : base(helper) { }
		public UINavigationController(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("UINavigationController", uuid); }
		public UINavigationController() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("UINavigationController"); if (uuid != null && uuid.Length > 0) { _Init("UINavigationController", uuid); } else { _uuid = null; } }
	}

	// @interface UIImage : NSObject
	public class UIImage : NSObject
	{
		public UIImage(_IosBaseClass._NewHelper helper) : base(helper) { }
		public UIImage(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("UIImage", uuid); }
		public UIImage() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("UIImage"); if (uuid != null && uuid.Length > 0) { _Init("UIImage", uuid); } else { _uuid = null; } }
	}

	// @interface UIColor : NSObject
	public class UIColor : NSObject
	{
		public UIColor(_IosBaseClass._NewHelper helper) : base(helper) { }
		public UIColor(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("UIColor", uuid); }
		public UIColor() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("UIColor"); if (uuid != null && uuid.Length > 0) { _Init("UIColor", uuid); } else { _uuid = null; } }
	}

	/// <summary>
	/// typedef struct UIEdgeInsets { CGFloat top, left, bottom, right; }. It crosses to native code
	/// through _Serializer.
	/// </summary>
	public struct UIEdgeInsets
	{
		/// <summary>
		/// Field order is the layout: top, left, bottom, right, as in the native struct.
		/// </summary>
		public float top;
		public float left;
		public float bottom;
		public float right;

		/// <summary>
		/// With every argument defaulted, all four insets are 0. In C#, new UIEdgeInsets() with no
		/// arguments uses the struct's zeroing default instead, which gives the same result.
		/// </summary>
		public UIEdgeInsets(float top = 0, float left = 0, float bottom = 0, float right = 0)
		{
			this.top = top;
			this.left = left;
			this.bottom = bottom;
			this.right = right;
		}
	}

	/// <summary>
	/// Flags combine by OR, for example Highlighted | Selected = 5. Application covers bits 16–23
	/// and Reserved covers bits 24–31. The uint base type lets 0xFF000000 fit.
	/// </summary>
	[Flags]
	public enum UIControlState : uint
	{
		Normal = 0,
		Highlighted = 1 << 0,
		Disabled = 1 << 1,
		Selected = 1 << 2,
		Application = 0x00FF0000,
		Reserved = 0xFF000000
	}

	/// <summary>
	/// default(UIInterfaceOrientation) is Unknown. LandscapeRight is 3 and precedes LandscapeLeft
	/// at 4.
	/// </summary>
	public enum UIInterfaceOrientation
	{
		Unknown = 0,
		Portrait = 1,
		PortraitUpsideDown = 2,
		LandscapeRight = 3,
		LandscapeLeft = 4
	}
}
