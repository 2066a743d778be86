/*
 * Declares the managed wrapper chain for native buffer objects: CVBuffer derives from CFType,
 * CVImageBuffer from CVBuffer, and CVPixelBuffer from CVImageBuffer. None of these classes can
 * allocate; each only wraps a handle it is given. Each static constructor touches _CoreImageInit
 * so that native setup runs first.
 */
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreVideo
{
	public class CVBuffer : CFType
	{
		static CVBuffer ()
		{
			if (_CoreImageInit._initialized) {}
		}

		public CVBuffer (_IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		public CVBuffer (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("CVBuffer", uuid);
		}
	}

	public class CVImageBuffer : CVBuffer
	{
		static CVImageBuffer ()
		{
			if (_CoreImageInit._initialized) {}
		}

		public CVImageBuffer (_IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		public CVImageBuffer (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("CVImageBuffer", uuid);
		}
	}

	public class CVPixelBuffer : CVImageBuffer
	{
		static CVPixelBuffer ()
		{
			if (_CoreImageInit._initialized) {}
		}

		public CVPixelBuffer (_IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		public CVPixelBuffer (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("CVPixelBuffer", uuid);
		}
	}
}
