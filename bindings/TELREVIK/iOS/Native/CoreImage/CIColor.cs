/*
 * Wraps a native Core Image color object behind a string handle, so Unity C# can create colors and
 * read their parts. Each factory and constructor calls an "__Internal" native entry point that
 * returns the handle. The static factories pass that handle through _ObjectCache._Create, while
 * the constructors store it with _Init. The accessors send the stored Uuid back to native code on
 * each call and keep no color values on the C# side.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreImage;

namespace TELREVIK.iOS.Native.CoreImage
{
	/*
	 * Wrapper for Core Image "CIColor" class
	 */
	public class CIColor : NSObject {
		#region Generated

		#region Static
		/// <summary>
		/// These native factories return the new object's handle as a string, not a pointer. Each
		/// of the three Color overloads below maps to one of them.
		/// </summary>
		[DllImport ("__Internal", EntryPoint="UP_CIColor_colorWithRed_green_blue_")]
		protected static extern string UP_CIColor_colorWithRed_green_blue_(float r, float g, float b);

		[DllImport ("__Internal", EntryPoint="UP_CIColor_colorWithRed_green_blue_alpha_")]
		protected static extern string UP_CIColor_colorWithRed_green_blue_alpha_(float r, float g, float b, float a);

		[DllImport ("__Internal", EntryPoint="UP_CIColor_colorWithString_")]
		protected static extern string UP_CIColor_colorWithString_(string representation);


		#endregion

		#region Initialization
		/// <summary>
		/// The if has an empty body because only the read matters. Touching the static field
		/// _CoreImageInit._initialized makes the runtime run _CoreImageInit's static initialization
		/// before CIColor is first used.
		/// </summary>
		static CIColor() {
			if (_CoreImageInit._initialized) {
			}
		}
		public CIColor(_IosBaseClass._NewHelper helper) : base (helper) {
		}
		/// <summary>
		/// Wraps a native object that already exists. uuid must be a handle that native code has
		/// already returned, and it is passed to _Init with the class name "CIColor".
		/// </summary>
		public CIColor(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
			this._Init("CIColor", uuid);
		}

		/// <summary>
		/// Allocates and initializes a fresh native instance. If native code returns a null or
		/// empty handle, _Init is skipped and _uuid stays null, so the wrapper refers to no native
		/// object.
		/// </summary>
		public CIColor() : base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CIColor");
			if(!string.IsNullOrEmpty(uuid)) {
				this._Init("CIColor", uuid);
			} else {
				this._uuid = null;
			}
		}
		#endregion

		#region Generated from Constructor Family

		/// <summary>
		/// Asks native code whether CIColor instances respond to the init selector.
		/// </summary>
		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}

		[DllImport ("__Internal", EntryPoint="UP_CIColor_alloc_initWithCGColor_")]
		protected static extern string UP_CIColor_alloc_initWithCGColor_(string className, string c);

		/// <summary>
		/// Only handles cross the boundary, so a null CGColor is sent as an empty string. An empty
		/// returned handle leaves _uuid null, as in the default constructor.
		/// </summary>
		public CIColor(CGColor c) : base(_IosBaseClass._newHelper)	{
			string uuid = UP_CIColor_alloc_initWithCGColor_("CIColor", c == null ? "" : c.Uuid);
			if(!string.IsNullOrEmpty(uuid)) {
				this._Init("CIColor", uuid);
			} else {
				this._uuid = null;
			}
		}
		[DllImport ("__Internal", EntryPoint="UP_CIColor_alloc_initWithColor_")]
		protected static extern string UP_CIColor_alloc_initWithColor_(string className, string color);

		public CIColor(UIColor color) : base(_IosBaseClass._newHelper)	{
			string uuid = UP_CIColor_alloc_initWithColor_("CIColor", color == null ? "" : color.Uuid);
			if(!string.IsNullOrEmpty(uuid)) {
				this._Init("CIColor", uuid);
			} else {
				this._uuid = null;
			}
		}



		#endregion

		#region Selector Methods

		#region Generated from Constructor Sames

		/// <summary>
		/// Maps each byte channel from 0..255 to 0..1 by dividing by 255f, then calls the
		/// four-argument factory. For example, Color32(255, 128, 0, 255) gives r 1.0, g about
		/// 0.502, b 0.0 and a 1.0.
		/// </summary>
		public static CIColor FromColor32(Color32 color) {
			return Color(color.r / 255f, color.g / 255f, color.b / 255f, color.a / 255f);
		}

		#endregion

		public static bool InstancesRespondToSelector(string selectorName) { return NSObject.UP_NSObject_instancesRespondToSelector("CIColor", selectorName); }

		#region Generated from Static Selectors
		public static CIColor Color(float r, float g, float b) {
			string uuid = UP_CIColor_colorWithRed_green_blue_(r, g, b);
			// The as cast yields null instead of throwing when the cached object is not a CIColor.
			return _ObjectCache._Create(typeof(CIColor), uuid) as CIColor;
		}

		public static CIColor Color(float r, float g, float b, float a) {
			string uuid = UP_CIColor_colorWithRed_green_blue_alpha_(r, g, b, a);
			return _ObjectCache._Create(typeof(CIColor), uuid) as CIColor;
		}

		/// <summary>
		/// representation reaches native code unchanged; C# does no parsing or checking of it.
		/// </summary>
		public static CIColor Color(string representation) {
			string uuid = UP_CIColor_colorWithString_(representation);
			return _ObjectCache._Create(typeof(CIColor), uuid) as CIColor;
		}

		#endregion
		#endregion

		#region Generated from Selectors

		#region Selector:	alpha
		[DllImport ("__Internal", EntryPoint="UP_CIColor_alpha")]
		protected static extern float UP_CIColor_alpha(string objUuid);

		/// <summary>
		/// Each read crosses into native code with this object's Uuid. Nothing is cached, so
		/// repeated reads make repeated native calls.
		/// </summary>
		public virtual float Alpha() {
			return UP_CIColor_alpha(this.Uuid);
		}


		#endregion

		#region Selector:	blue
		[DllImport ("__Internal", EntryPoint="UP_CIColor_blue")]
		protected static extern float UP_CIColor_blue(string objUuid);

		public virtual float Blue() {
			return UP_CIColor_blue(this.Uuid);
		}


		#endregion

		#region Selector:	colorSpace
		[DllImport ("__Internal", EntryPoint="UP_CIColor_colorSpace")]
		protected static extern string UP_CIColor_colorSpace(string objUuid);

		/// <summary>
		/// The native result is a handle string that _ObjectCache turns into a CGColorSpace
		/// wrapper. The as cast gives null if the cached object has another type.
		/// </summary>
		public virtual CGColorSpace ColorSpace() {
			string uuid = CIColor.UP_CIColor_colorSpace(this.Uuid);
			return _ObjectCache._Create(typeof(CGColorSpace), uuid) as CGColorSpace;
		}


		#endregion

		#region Selector:	green
		[DllImport ("__Internal", EntryPoint="UP_CIColor_green")]
		protected static extern float UP_CIColor_green(string objUuid);

		public virtual float Green() {
			return UP_CIColor_green(this.Uuid);
		}


		#endregion

		#region Selector:	numberOfComponents
		[DllImport ("__Internal", EntryPoint="UP_CIColor_numberOfComponents")]
		protected static extern uint UP_CIColor_numberOfComponents(string objUuid);

		public virtual uint NumberOfComponents() {
			return UP_CIColor_numberOfComponents(this.Uuid);
		}


		#endregion

		#region Selector:	red
		[DllImport ("__Internal", EntryPoint="UP_CIColor_red")]
		protected static extern float UP_CIColor_red(string objUuid);

		public virtual float Red() {
			return UP_CIColor_red(this.Uuid);
		}


		#endregion

		#region Selector:	stringRepresentation
		[DllImport ("__Internal", EntryPoint="UP_CIColor_stringRepresentation")]
		protected static extern string UP_CIColor_stringRepresentation(string objUuid);

		public virtual string StringRepresentation() {
			return UP_CIColor_stringRepresentation(this.Uuid);
		}


		#endregion
		#endregion
		#endregion
	}
}
