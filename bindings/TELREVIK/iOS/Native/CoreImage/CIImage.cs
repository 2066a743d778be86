/*
 * Wraps the native Core Image image class. Constructors allocate and initialize a native image
 * from bitmap data, Core Graphics images, colors, URLs, pixel buffers, raw data, UIKit images or a
 * texture name. All constructors follow one pattern: object arguments go by Uuid, with null sent
 * as an empty string, and option dictionaries and structs are serialized. A null or empty returned
 * identifier leaves _uuid null instead of binding the wrapper. Methods forward to
 * DllImport("__Internal") entry points: derived images come back as new wrappers from
 * _ObjectCache._Create, and Rect results are unboxed from _Serializer._Deserialize. FromTexture2D
 * converts a Unity Texture2D by way of CGImage.
 */
using System.Collections.Generic;
using Foundation = TELREVIK.iOS.Native.Foundation;
using CoreGraphics = TELREVIK.iOS.Native.CoreGraphics;
using CoreVideo = TELREVIK.iOS.Native.CoreVideo;
using UIKit = TELREVIK.iOS.Native.UIKit;

using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;

using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.CoreImage {
    public class CIImage : Foundation.NSObject {
        /// <summary>
        /// Reading _CoreImageInit._initialized only triggers that class's static initialization
        /// before CIImage is first used; the value is ignored.
        /// </summary>
        static CIImage() {
            if(_CoreImageInit._initialized) {}
        }

        /// <summary>
        /// Passes the helper to the base constructor and binds no native object.
        /// </summary>
        public CIImage(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Binds this wrapper to an existing native object identified by uuid, handed to _Init with
        /// the class name "CIImage".
        /// </summary>
        public CIImage(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("CIImage", uuid);
        }

        /// <summary>
        /// Native entry points. The alloc_init ones take the class name first and return the new
        /// object's identifier, while instance ones take the object's Uuid first. Everything else
        /// crosses as a string except the bitmap stride and format and the texture name and flag.
        /// </summary>
        [DllImport("__Internal",EntryPoint="UP_CIImage_emptyImage")]
        protected static extern string UP_CIImage_emptyImage();
        [DllImport("__Internal",EntryPoint="UP_CIImage_autoAdjustmentFilters")]
        protected static extern string UP_CIImage_autoAdjustmentFilters(string objUuid);
        [DllImport("__Internal",EntryPoint="UP_CIImage_autoAdjustmentFiltersWithOptions_")]
        protected static extern string UP_CIImage_autoAdjustmentFiltersWithOptions_(string objUuid, string dict);
        [DllImport("__Internal",EntryPoint="UP_CIImage_extent")]
        protected static extern string UP_CIImage_extent(string objUuid);
        [DllImport("__Internal",EntryPoint="UP_CIImage_imageByApplyingTransform_")]
        protected static extern string UP_CIImage_imageByApplyingTransform_(string objUuid, string matrix);
        [DllImport("__Internal",EntryPoint="UP_CIImage_imageByCroppingToRect_")]
        protected static extern string UP_CIImage_imageByCroppingToRect_(string objUuid, string r);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithBitmapData_bytesPerRow_size_format_colorSpace_")]
        protected static extern string UP_CIImage_alloc_initWithBitmapData_bytesPerRow_size_format_colorSpace_(string className, string d, System.UInt32 bpr, string size, int f, string c);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithCGImage_")]
        protected static extern string UP_CIImage_alloc_initWithCGImage_(string className, string image);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithCGImage_options_")]
        protected static extern string UP_CIImage_alloc_initWithCGImage_options_(string className, string image, string d);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithColor_")]
        protected static extern string UP_CIImage_alloc_initWithColor_(string className, string color);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithContentsOfURL_")]
        protected static extern string UP_CIImage_alloc_initWithContentsOfURL_(string className, string url);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithContentsOfURL_options_")]
        protected static extern string UP_CIImage_alloc_initWithContentsOfURL_options_(string className, string url, string d);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithCVPixelBuffer_")]
        protected static extern string UP_CIImage_alloc_initWithCVPixelBuffer_(string className, string buffer);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithCVPixelBuffer_options_")]
        protected static extern string UP_CIImage_alloc_initWithCVPixelBuffer_options_(string className, string buffer, string dict);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithData_")]
        protected static extern string UP_CIImage_alloc_initWithData_(string className, string data);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithData_options_")]
        protected static extern string UP_CIImage_alloc_initWithData_options_(string className, string data, string d);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithImage_")]
        protected static extern string UP_CIImage_alloc_initWithImage_(string className, string image);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithImage_options_")]
        protected static extern string UP_CIImage_alloc_initWithImage_options_(string className, string image, string options);
        [DllImport("__Internal",EntryPoint="UP_CIImage_alloc_initWithTexture_size_flipped_colorSpace_")]
        protected static extern string UP_CIImage_alloc_initWithTexture_size_flipped_colorSpace_(string className, System.UInt32 name, string size, bool flag, string cs);
        [DllImport("__Internal",EntryPoint="UP_CIImage_properties")]
        protected static extern string UP_CIImage_properties(string objUuid);
        [DllImport("__Internal",EntryPoint="UP_CIImage_regionOfInterestForImage_inRect_")]
        protected static extern string UP_CIImage_regionOfInterestForImage_inRect_(string objUuid, string im, string r);

        /// <summary>
        /// Integer codes meant for the f argument of the bitmap constructor, which passes them
        /// unchanged as an int.
        /// </summary>
        public const int kCIFormatBGRA8 = 7;
        public const int kCIFormatRGBA8 = 6;
        public const int kCIFormatARGB8 = 4;
        /// <summary>
        /// String key constants intended for the Dictionary&lt;object, object&gt; option arguments.
        /// They are serialized along with the dictionary like any other key.
        /// </summary>
        public const string kCIImageAutoAdjustRedEye = "kCIImageAutoAdjustRedEye";
        public const string kCIImageAutoAdjustFeatures = "kCIImageAutoAdjustFeatures";
        public const string kCIImageAutoAdjustEnhance = "kCIImageAutoAdjustEnhance";
        public const string kCIImageColorSpace = "CIImageColorSpace";
        public const string kCIImageProperties = "CIImageProperties";

        //[alloc] [init] 
        public CIImage() : base(_IosBaseClass._newHelper) {
            // Plain alloc/init. On a null or empty identifier, _uuid is set to null and _Init is
            // skipped, leaving the wrapper without a native object.
            string _ret0 = _IosBaseClass.UP_NSObject_alloc_init("CIImage");
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }

        /// <summary>
        /// True when native CIImage instances respond to "init", which serves as the test that the
        /// class exists at run time.
        /// </summary>
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector("init");
            }
        } // ClassExists


        /*
        Returns a CIImage that is a infinite extent image with transparent black pixels.
        */
        public static CoreImage.CIImage EmptyImage() {
            // Takes no arguments. The returned identifier is wrapped through the object cache and
            // cast with as, so the result is null if the wrapper is not a CIImage.
            string _ret0 = UP_CIImage_emptyImage();
            return _ObjectCache._Create(typeof(CoreImage.CIImage), _ret0) as CoreImage.CIImage;
        }


        /*
        Returns a new CImage object initialized from an existing bitmap.
        */
        public CIImage(Foundation.NSData d, System.UInt32 bpr, Size size, int f, CoreGraphics.CGColorSpace c) : base(_IosBaseClass._newHelper) {
            // d supplies the pixel bytes, bpr the row stride in bytes, f a format code, and c a
            // color space; size is serialized. For example, a 256-pixel-wide image in a format
            // with 4 bytes per pixel needs bpr = 256 × 4 = 1024.
            string _ret0 = UP_CIImage_alloc_initWithBitmapData_bytesPerRow_size_format_colorSpace_("CIImage", d==null ? "" : d.Uuid, bpr, _Serializer._Serialize(size), f, c==null ? "" : c.Uuid);
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object initialized from a Core Graphics image.
        */
        public CIImage(CoreGraphics.CGImage image) : base(_IosBaseClass._newHelper) {
            // A null image is sent as an empty string. The same null-or-empty identifier check as
            // the other constructors decides whether _Init runs.
            string _ret0 = UP_CIImage_alloc_initWithCGImage_("CIImage", image==null ? "" : image.Uuid);
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object initialized from a Core Graphics image with the specified options.
        */
        public CIImage(CoreGraphics.CGImage image, System.Collections.Generic.Dictionary<object, object> d) : base(_IosBaseClass._newHelper) {
            // The options dictionary d is serialized as a whole; image goes by Uuid.
            string _ret0 = UP_CIImage_alloc_initWithCGImage_options_("CIImage", image==null ? "" : image.Uuid, _Serializer._Serialize(d));
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object with a color.
        */
        public CIImage(CoreImage.CIColor color) : base(_IosBaseClass._newHelper) {
            // Builds the image from a CIColor wrapper, sent by Uuid, or an empty string when null.
            string _ret0 = UP_CIImage_alloc_initWithColor_("CIImage", color==null ? "" : color.Uuid);
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object initialized from a URL.
        */
        public CIImage(Foundation.NSURL url) : base(_IosBaseClass._newHelper) {
            // The URL travels as the Uuid of an NSURL wrapper, not as a path string.
            string _ret0 = UP_CIImage_alloc_initWithContentsOfURL_("CIImage", url==null ? "" : url.Uuid);
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object initialized from a URL with the specified options.
        */
        public CIImage(Foundation.NSURL url, System.Collections.Generic.Dictionary<object, object> d) : base(_IosBaseClass._newHelper) {
            // Same as the URL constructor with a serialized options dictionary added.
            string _ret0 = UP_CIImage_alloc_initWithContentsOfURL_options_("CIImage", url==null ? "" : url.Uuid, _Serializer._Serialize(d));
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object initialized from a CVPixelBuffer object
        */
        public CIImage(CoreVideo.CVPixelBuffer buffer) : base(_IosBaseClass._newHelper) {
            // The pixel buffer is identified by its wrapper's Uuid; a null buffer becomes an empty
            // string.
            string _ret0 = UP_CIImage_alloc_initWithCVPixelBuffer_("CIImage", buffer==null ? "" : buffer.Uuid);
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object initialized from a CVPixelBuffer object with the specified options.
        */
        public CIImage(CoreVideo.CVPixelBuffer buffer, System.Collections.Generic.Dictionary<object, object> dict) : base(_IosBaseClass._newHelper) {
            // Adds a serialized option dictionary to the pixel buffer form.
            string _ret0 = UP_CIImage_alloc_initWithCVPixelBuffer_options_("CIImage", buffer==null ? "" : buffer.Uuid, _Serializer._Serialize(dict));
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object initialized from the supplied data.
        */
        public CIImage(Foundation.NSData data) : base(_IosBaseClass._newHelper) {
            // Builds from the bytes held by an NSData wrapper, passed by Uuid.
            string _ret0 = UP_CIImage_alloc_initWithData_("CIImage", data==null ? "" : data.Uuid);
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object initialized from the supplied data and options dictionary.
        */
        public CIImage(Foundation.NSData data, System.Collections.Generic.Dictionary<object, object> d) : base(_IosBaseClass._newHelper) {
            // Data form with serialized options; a failed native call leaves _uuid null.
            string _ret0 = UP_CIImage_alloc_initWithData_options_("CIImage", data==null ? "" : data.Uuid, _Serializer._Serialize(d));
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object initialized from a UIImage.
        */
        public CIImage(UIKit.UIImage image) : base(_IosBaseClass._newHelper) {
            // Builds from a UIKit image wrapper, passed by Uuid.
            string _ret0 = UP_CIImage_alloc_initWithImage_("CIImage", image==null ? "" : image.Uuid);
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object initialized from a UIImage with the specified options.
        */
        public CIImage(UIKit.UIImage image, System.Collections.Generic.Dictionary<object, object> options) : base(_IosBaseClass._newHelper) {
            // UIImage form with serialized options.
            string _ret0 = UP_CIImage_alloc_initWithImage_options_("CIImage", image==null ? "" : image.Uuid, _Serializer._Serialize(options));
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Initializes and returns a CIImage object.
        */
        public CIImage(System.UInt32 name, Size size, bool flag, CoreGraphics.CGColorSpace cs) : base(_IosBaseClass._newHelper) {
            // name and flag cross unchanged as a UInt32 and a bool, size is serialized, and a null
            // cs is sent as an empty string.
            string _ret0 = UP_CIImage_alloc_initWithTexture_size_flipped_colorSpace_("CIImage", name, _Serializer._Serialize(size), flag, cs==null ? "" : cs.Uuid);
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIImage", _ret0);
            }
            else {
                _uuid = null;
            }
        }
        /// <summary>
        /// Creates a CIImage from a Texture2D
        /// </summary>
        /// <param name="texture">Texture2D to create image from.</param>
        /// <param name="scale">The scale factor of any image created from this image.</param>
        public static CIImage FromTexture2D(Texture2D texture, float scale = 1.0f) {
        	// CGImage.FromTexture2D performs the conversion with the given scale; if it returns
        	// null, this method returns null.
        	var cgimage = CoreGraphics.CGImage.FromTexture2D(texture, scale);
        	if(cgimage != null) {
        		// The new CIImage is never null here, but if the native call failed its _uuid is
        		// null. A non-null result therefore does not prove a native image exists.
        		var image = new CIImage(cgimage);
        		return image;
        	}
        	return null;
        }


        /*
        Returns a Boolean value indicating whether instances of the receiver respond to a selector.
        */
        public static bool InstancesRespondToSelector(string selectorName) {
            // Always queries the native class named "CIImage".
            return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CIImage", selectorName);
        }


        /*
        Returns an array of filters needed for image enhancement.
        */
        public virtual object[] AutoAdjustmentFilters() {
            // Returns whatever array the native result deserializes to, or null if it is not an
            // object[].
            string _ret0 = UP_CIImage_autoAdjustmentFilters(Uuid);
            return _Serializer._Deserialize(_ret0) as object[];
        }


        /*
        Returns an array of filters needed for image enhancement.
        */
        public virtual object[] AutoAdjustmentFilters(System.Collections.Generic.Dictionary<object, object> dict) {
            // dict is serialized whole, e.g. a dictionary keyed by kCIImageAutoAdjustRedEye; the
            // result is null when it is not an object[].
            string _ret0 = UP_CIImage_autoAdjustmentFiltersWithOptions_(Uuid, _Serializer._Serialize(dict));
            return _Serializer._Deserialize(_ret0) as object[];
        }


        /*
        A CGRect value that defines the extent of the image.
        */
        public virtual Rect Extent() {
            // The (Rect) cast unboxes, so a null or non-Rect deserialized value throws instead of
            // returning a default rectangle.
            string _ret0 = UP_CIImage_extent(Uuid);
            return (Rect)_Serializer._Deserialize(_ret0);
        }


        /*
        Returns a new image by applying a transform to the image.
        */
        public virtual CoreImage.CIImage ImageByApplyingTransform(Matrix4x4 matrix) {
            // The Unity Matrix4x4 is serialized for the native call, and the returned identifier
            // becomes a new CIImage wrapper through the object cache.
            string _ret0 = UP_CIImage_imageByApplyingTransform_(Uuid, _Serializer._Serialize(matrix));
            return _ObjectCache._Create(typeof(CoreImage.CIImage), _ret0) as CoreImage.CIImage;
        }


        /*
        Returns a new image that represents the image cropped to a specified rectangle.
        */
        public virtual CoreImage.CIImage ImageByCroppingToRect(Rect r) {
            // r is serialized, and the result is wrapped like the other derived images, or null if
            // the as cast fails.
            string _ret0 = UP_CIImage_imageByCroppingToRect_(Uuid, _Serializer._Serialize(r));
            return _ObjectCache._Create(typeof(CoreImage.CIImage), _ret0) as CoreImage.CIImage;
        }


        /*
        Returns an dictionary populated with image metadata.
        */
        public virtual System.Collections.Generic.Dictionary<object, object> Properties() {
            // Metadata comes back as a Dictionary<object, object>, or null if deserialization
            // yields another type.
            string _ret0 = UP_CIImage_properties(Uuid);
            return _Serializer._Deserialize(_ret0) as System.Collections.Generic.Dictionary<object, object>;
        }


        /*
        Returns the portion of an image that a filter requires to produce an output for a specified region.
        */
        public virtual Rect RegionOfInterest(CoreImage.CIImage im, Rect r) {
            // A null im is sent as an empty string and r is serialized. The result is unboxed like
            // Extent, so a null or non-Rect value throws.
            string _ret0 = UP_CIImage_regionOfInterestForImage_inRect_(Uuid, im==null ? "" : im.Uuid, _Serializer._Serialize(r));
            return (Rect)_Serializer._Deserialize(_ret0);
        }
    }
}
