/*
 * Wraps a native Core Image rendering context so C# can build one and use it to turn CIImage
 * objects into CGImage results, draw them, or render them into CVPixelBuffer objects. Contexts
 * come from the static Context factories, which take an EAGLContext handle, an options dictionary
 * serialized to a string, or both. Each instance method sends its own Uuid plus the handles of any
 * wrapped arguments. Rect and Vector2 values are turned into strings by _Serializer, and any
 * returned handle is wrapped through _ObjectCache. Null wrapper arguments cross as empty strings.
 */
using UnityEngine;
using TELREVIK.Utils;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.OpenGLES;
using TELREVIK.iOS.Native.CoreVideo;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreImage;

namespace TELREVIK.iOS.Native.CoreImage
{
	/*
	 * Wrapper for Core Image "CIContext" class
	 */
	public class CIContext : NSObject {
		#region Generated

		/// <summary>
		/// These are string constants under the Core Image option names, and nothing in this class
		/// reads them. What they carry is these literal values, not the names themselves.
		/// </summary>
		public const string kCIContextOutputColorSpace = "output_color_space";
		public const string kCIContextUseSoftwareRenderer = "software_renderer";
		public const string kCIContextWorkingColorSpace = "working_color_space";
		#region Static
		/// <summary>
		/// Each factory entry point takes handles and serialized strings and returns the new
		/// context's handle as a string.
		/// </summary>
		[DllImport ("__Internal", EntryPoint="UP_CIContext_contextWithEAGLContext_")]
		protected static extern string UP_CIContext_contextWithEAGLContext_(string eaglContext);

		[DllImport ("__Internal", EntryPoint="UP_CIContext_contextWithEAGLContext_options_")]
		protected static extern string UP_CIContext_contextWithEAGLContext_options_(string eaglContext, string dict);

		[DllImport ("__Internal", EntryPoint="UP_CIContext_contextWithOptions_")]
		protected static extern string UP_CIContext_contextWithOptions_(string dict);


		#endregion

		#region Initialization
		/// <summary>
		/// The empty if only reads the flag, which makes _CoreImageInit's static initialization run
		/// before CIContext is used.
		/// </summary>
		static CIContext() {
			if (_CoreImageInit._initialized) {
			}
		}
		public CIContext(_IosBaseClass._NewHelper helper) : base (helper) {
		}
		public CIContext(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
			this._Init("CIContext", uuid);
		}

		/// <summary>
		/// If the native alloc/init result is null or empty, _Init is skipped and _uuid stays null.
		/// </summary>
		public CIContext() : base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CIContext");
			if(!string.IsNullOrEmpty(uuid)) {
				this._Init("CIContext", uuid);
			} else {
				this._uuid = null;
			}
		}
		#endregion

		#region Generated from Constructor Family

		/// <summary>
		/// Asks native code whether CIContext instances respond to the init selector.
		/// </summary>
		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}

		#endregion

		#region Selector Methods
		public static bool InstancesRespondToSelector(string selectorName) { return NSObject.UP_NSObject_instancesRespondToSelector("CIContext", selectorName); }

		#region Generated from Static Selectors
		public static CIContext Context(EAGLContext eaglContext) {
			// A null eaglContext crosses as an empty string. The as cast gives null if the cached
			// object is not a CIContext.
			string uuid = UP_CIContext_contextWithEAGLContext_(eaglContext == null ? "" : eaglContext.Uuid);
			return _ObjectCache._Create(typeof(CIContext), uuid) as CIContext;
		}

		public static CIContext Context(EAGLContext eaglContext, Dictionary<object,object> dict) {
			// The whole dictionary goes through _Serializer._Serialize and crosses as one string.
			// A null eaglContext crosses as an empty string.
			string uuid = UP_CIContext_contextWithEAGLContext_options_(eaglContext == null ? "" : eaglContext.Uuid, _Serializer._Serialize(dict));
			return _ObjectCache._Create(typeof(CIContext), uuid) as CIContext;
		}

		public static CIContext Context(Dictionary<object,object> dict) {
			// Builds a context from options alone: the dictionary is serialized to one string and
			// no EAGLContext handle is sent.
			string uuid = UP_CIContext_contextWithOptions_(_Serializer._Serialize(dict));
			return _ObjectCache._Create(typeof(CIContext), uuid) as CIContext;
		}

		#endregion
		#endregion

		#region Generated from Selectors

		#region Selector:	createCGImage:fromRect:
		[DllImport ("__Internal", EntryPoint="UP_CIContext_createCGImage_fromRect_")]
		protected static extern string UP_CIContext_createCGImage_fromRect_(string objUuid, string im, string r);


		public virtual CGImage CreateCGImage(CIImage im, Rect r) {
			// r is serialized to a string before the call. The returned handle becomes a CGImage
			// wrapper, and the as cast gives null if the cached object is not a CGImage.
			string uuid = CIContext.UP_CIContext_createCGImage_fromRect_(this.Uuid, im == null ? "" : im.Uuid, _Serializer._Serialize(r));
			return _ObjectCache._Create(typeof(CGImage), uuid) as CGImage;
		}


		#endregion

		#region Selector:	createCGImage:fromRect:format:colorSpace:
		[DllImport ("__Internal", EntryPoint="UP_CIContext_createCGImage_fromRect_format_colorSpace_")]
		protected static extern string UP_CIContext_createCGImage_fromRect_format_colorSpace_(string objUuid, string im, string r, int f, string cs);


		public virtual CGImage CreateCGImage(CIImage im, Rect r, int f, CGColorSpace cs) {
			// f is passed through as a raw int with no range check on this side. A null cs crosses
			// as an empty string.
			string uuid = CIContext.UP_CIContext_createCGImage_fromRect_format_colorSpace_(this.Uuid, im == null ? "" : im.Uuid, _Serializer._Serialize(r), f, cs == null ? "" : cs.Uuid);
			return _ObjectCache._Create(typeof(CGImage), uuid) as CGImage;
		}


		#endregion

		#region Selector:	drawImage:atPoint:fromRect:
		[DllImport ("__Internal", EntryPoint="UP_CIContext_drawImage_atPoint_fromRect_")]
		protected static extern void UP_CIContext_drawImage_atPoint_fromRect_(string objUuid, string im, string p, string src);

		public virtual void DrawImage(CIImage im, Vector2 p, Rect src) {
			// The point and the source rect are serialized separately. The call returns nothing,
			// so no native result comes back through this method.
			CIContext.UP_CIContext_drawImage_atPoint_fromRect_(this.Uuid, im == null ? "" : im.Uuid, _Serializer._Serialize(p), _Serializer._Serialize(src));
		}


		#endregion

		#region Selector:	drawImage:inRect:fromRect:
		[DllImport ("__Internal", EntryPoint="UP_CIContext_drawImage_inRect_fromRect_")]
		protected static extern void UP_CIContext_drawImage_inRect_fromRect_(string objUuid, string im, string dest, string src);

		public virtual void DrawImage(CIImage im, Rect dest, Rect src) {
			// dest and src are each serialized to their own string; a null im crosses as an empty
			// string.
			CIContext.UP_CIContext_drawImage_inRect_fromRect_(this.Uuid, im == null ? "" : im.Uuid, _Serializer._Serialize(dest), _Serializer._Serialize(src));
		}


		#endregion

		#region Selector:	inputImageMaximumSize
		[DllImport ("__Internal", EntryPoint="UP_CIContext_inputImageMaximumSize")]
		protected static extern string UP_CIContext_inputImageMaximumSize(string objUuid);

		public virtual Size InputImageMaximumSize() {
			// The native call returns a serialized string. The explicit cast to Size throws if
			// deserialization yields any other type.
			return (Size)_Serializer._Deserialize(CIContext.UP_CIContext_inputImageMaximumSize(this.Uuid));
		}


		#endregion

		#region Selector:	outputImageMaximumSize
		[DllImport ("__Internal", EntryPoint="UP_CIContext_outputImageMaximumSize")]
		protected static extern string UP_CIContext_outputImageMaximumSize(string objUuid);

		public virtual Size OutputImageMaximumSize() {
			// Same path as InputImageMaximumSize: the value is deserialized and cast to Size, and
			// the cast throws on any other type.
			return (Size)_Serializer._Deserialize(CIContext.UP_CIContext_outputImageMaximumSize(this.Uuid));
		}


		#endregion

		#region Selector:	render:toCVPixelBuffer:
		[DllImport ("__Internal", EntryPoint="UP_CIContext_render_toCVPixelBuffer_")]
		protected static extern void UP_CIContext_render_toCVPixelBuffer_(string objUuid, string image, string buffer);


		public virtual void Render(CIImage image, CVPixelBuffer buffer) {
			// Both image and buffer cross as handles, with empty strings standing for null.
			CIContext.UP_CIContext_render_toCVPixelBuffer_(this.Uuid, image == null ? "" : image.Uuid, buffer == null ? "" : buffer.Uuid);
		}


		#endregion

		#region Selector:	render:toCVPixelBuffer:bounds:colorSpace:
		[DllImport ("__Internal", EntryPoint="UP_CIContext_render_toCVPixelBuffer_bounds_colorSpace_")]
		protected static extern void UP_CIContext_render_toCVPixelBuffer_bounds_colorSpace_(string objUuid, string image, string buffer, string r, string cs);


		public virtual void Render(CIImage image, CVPixelBuffer buffer, Rect r, CGColorSpace cs) {
			// Extends the two-argument Render with a serialized bounds rect and a color space
			// handle, sent in that argument order.
			CIContext.UP_CIContext_render_toCVPixelBuffer_bounds_colorSpace_(this.Uuid, image == null ? "" : image.Uuid, buffer == null ? "" : buffer.Uuid, _Serializer._Serialize(r), cs == null ? "" : cs.Uuid);
		}

		#endregion
		#endregion
		#endregion
	}
}
