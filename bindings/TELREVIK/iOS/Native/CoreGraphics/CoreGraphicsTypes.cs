using System;
using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK.Core;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;

/// <summary>
/// CoreGraphics objects the bindings pass around by handle, and the CoreGraphics enumerations with
/// their native values. CGRect, CGPoint, CGSize and CGAffineTransform are UnityEngine.Rect,
/// UnityEngine.Vector2, TELREVIK.Utils.Size and UnityEngine.Matrix4x4 on this side.
/// </summary>
namespace TELREVIK.iOS.Native.CoreGraphics
{
	// CGImageRef
	public class CGImage : CFType
	{
		[DllImport("__Internal")]
		protected static extern string UP_CGImage_createWithPNGData_(string pngBase64);

		public CGImage(_IosBaseClass._NewHelper helper) : base(helper) { }
		public CGImage(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("CGImage", uuid); }

		/// <summary>
		/// Hands the texture to native code as PNG data, which makes a CGImage of it. Null when the
		/// conversion fails: no texture, no PNG, no native image, or off the device, where there is
		/// no native side to make one. The scale is not part of a CGImage; CIImage.FromTexture2D
		/// passes it on for the images made from this one.
		/// </summary>
		public static CGImage FromTexture2D(Texture2D texture, float scale)
		{
			if (texture == null || !CoreXT.IsDevice)
			{
				return null;
			}
			byte[] png = texture.EncodeToPNG();
			if (png == null || png.Length == 0)
			{
				return null;
			}
			return _ObjectCache._Create(typeof(CGImage), UP_CGImage_createWithPNGData_(Convert.ToBase64String(png))) as CGImage;
		}
	}

	// CGPathRef
	public class CGPath : CFType
	{
		public CGPath(_IosBaseClass._NewHelper helper) : base(helper) { }
		public CGPath(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("CGPath", uuid); }
	}

	// CGContextRef
	public class CGContext : CFType
	{
		public CGContext(_IosBaseClass._NewHelper helper) : base(helper) { }
		public CGContext(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("CGContext", uuid); }
	}

	// CGColorSpaceRef
	public class CGColorSpace : CFType
	{
		public CGColorSpace(_IosBaseClass._NewHelper helper) : base(helper) { }
		public CGColorSpace(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("CGColorSpace", uuid); }
	}

	// CGColorRef
	public class CGColor : CFType
	{
		public CGColor(_IosBaseClass._NewHelper helper) : base(helper) { }
		public CGColor(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("CGColor", uuid); }
	}

	public enum CGLineCap
	{
		Butt = 0,
		Round = 1,
		Square = 2
	}

	public enum CGLineJoin
	{
		Miter = 0,
		Round = 1,
		Bevel = 2
	}

	public enum CGRectEdge
	{
		MinXEdge = 0,
		MinYEdge = 1,
		MaxXEdge = 2,
		MaxYEdge = 3
	}
}
