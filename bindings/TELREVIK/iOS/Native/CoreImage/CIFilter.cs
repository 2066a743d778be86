/*
 * Wraps the native Core Image filter class for Unity C# code. Each member forwards to a statically
 * linked native entry point, declared with DllImport("__Internal"), and converts the string it
 * returns into a value. Object results are turned into wrappers by _ObjectCache._Create with the
 * expected type. Arrays and dictionaries come back through _Serializer._Deserialize, and Name
 * returns the raw string unchanged. Object arguments travel as their Uuid, with null sent as an
 * empty string. Instance members pass this wrapper's Uuid, so they act on whichever native object
 * the wrapper was created for or bound to.
 */
using System.Collections.Generic;
using Foundation = TELREVIK.iOS.Native.Foundation;
using CoreGraphics = TELREVIK.iOS.Native.CoreGraphics;
using CoreImage = TELREVIK.iOS.Native.CoreImage;

using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;

using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.CoreImage {
    public class CIFilter : Foundation.NSObject {
        /// <summary>
        /// Reading _CoreImageInit._initialized with an empty body forces that class's static
        /// initialization to run before CIFilter is first used. The value itself is ignored.
        /// </summary>
        static CIFilter() {
            if(_CoreImageInit._initialized) {}
        }

        /// <summary>
        /// Passes the helper to the base constructor and binds no native object here.
        /// </summary>
        public CIFilter(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Wraps an existing native object: uuid is an identifier from an earlier native call,
        /// handed to _Init with the class name "CIFilter".
        /// </summary>
        public CIFilter(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("CIFilter", uuid);
        }

        /// <summary>
        /// Every argument and result crosses the native boundary as a string, either a serialized
        /// value or an object Uuid; setDefaults is the only entry point that returns nothing.
        /// Instance entry points take the object's Uuid first as objUuid.
        /// </summary>
        [DllImport("__Internal",EntryPoint="UP_CIFilter_filterArrayFromSerializedXMP_inputImageExtent_error_")]
        protected static extern string UP_CIFilter_filterArrayFromSerializedXMP_inputImageExtent_error_(string xmpData, string extent, string outError);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_filterNamesInCategories_")]
        protected static extern string UP_CIFilter_filterNamesInCategories_(string categories);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_filterNamesInCategory_")]
        protected static extern string UP_CIFilter_filterNamesInCategory_(string category);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_filterWithName_")]
        protected static extern string UP_CIFilter_filterWithName_(string name);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_filterWithName_keysAndValues_")]
        protected static extern string UP_CIFilter_filterWithName_keysAndValues_(string name, string key0);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_serializedXMPFromFilters_inputImageExtent_")]
        protected static extern string UP_CIFilter_serializedXMPFromFilters_inputImageExtent_(string filters, string extent);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_get_outputImage")]
        protected static extern string UP_CIFilter_get_outputImage(string objUuid);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_attributes")]
        protected static extern string UP_CIFilter_attributes(string objUuid);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_inputKeys")]
        protected static extern string UP_CIFilter_inputKeys(string objUuid);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_name")]
        protected static extern string UP_CIFilter_name(string objUuid);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_outputKeys")]
        protected static extern string UP_CIFilter_outputKeys(string objUuid);
        [DllImport("__Internal",EntryPoint="UP_CIFilter_setDefaults")]
        protected static extern void UP_CIFilter_setDefaults(string objUuid);

        /// <summary>
        /// String constants for Core Image attribute names, category names and input keys. They can
        /// be used to look up entries in the Attributes() dictionary, as the category argument of
        /// FilterNamesInCategory or FilterNamesInCategories, and as parameter keys.
        /// </summary>
        public const string kCIAttributeTypeColor = "CIAttributeTypeColor";
        public const string kCIAttributeTypeTime = "CIAttributeTypeTime";
        public const string kCIAttributeTypeDistance = "CIAttributeTypeDistance";
        public const string kCIAttributeTypeScalar = "CIAttributeTypeScalar";
        public const string kCIAttributeTypeCount = "CIAttributeTypeCount";
        public const string kCIAttributeTypeInteger = "CIAttributeTypeInteger";
        public const string kCIAttributeTypeBoolean = "CIAttributeTypeBoolean";
        public const string kCIAttributeTypeAngle = "CIAttributeTypeAngle";
        public const string kCIAttributeIdentity = "CIAttributeIdentity";
        public const string kCIAttributeFilterCategories = "CIAttributeFilterCategories";
        public const string kCIAttributeClass = "CIAttributeClass";
        public const string kCIAttributeSliderMin = "CIAttributeSliderMin";
        public const string kCIAttributeDefault = "CIAttributeDefault";
        public const string kCIAttributeName = "CIAttributeName";
        public const string kCIAttributeDisplayName = "CIAttributeDisplayName";
        public const string kCIAttributeType = "CIAttributeType";
        public const string kCIAttributeMax = "CIAttributeMax";
        public const string kCIAttributeFilterDisplayName = "CIAttributeFilterDisplayName";
        public const string kCIAttributeFilterName = "CIAttributeFilterName";
        public const string kCIAttributeMin = "CIAttributeMin";
        public const string kCIAttributeSliderMax = "CIAttributeSliderMax";
        /// <summary>
        /// Category names, e.g. FilterNamesInCategory(kCICategoryBlur) sends the string
        /// "CICategoryBlur" unchanged to the native call.
        /// </summary>
        public const string kCICategoryTransition = "CICategoryTransition";
        public const string kCICategoryStylize = "CICategoryStylize";
        public const string kCICategoryHalftoneEffect = "CICategoryHalftoneEffect";
        public const string kCICategoryDistortionEffect = "CICategoryDistortionEffect";
        public const string kCICategoryVideo = "CICategoryVideo";
        public const string kCICategoryReduction = "CICategoryReduction";
        public const string kCICategoryBuiltIn = "CICategoryBuiltIn";
        public const string kCICategoryColorAdjustment = "CICategoryColorAdjustment";
        public const string kCICategoryGenerator = "CICategoryGenerator";
        public const string kCICategoryCompositeOperation = "CICategoryCompositeOperation";
        public const string kCICategoryColorEffect = "CICategoryColorEffect";
        public const string kCICategoryGradient = "CICategoryGradient";
        public const string kCICategoryTileEffect = "CICategoryTileEffect";
        public const string kCICategoryGeometryAdjustment = "CICategoryGeometryAdjustment";
        public const string kCICategoryStillImage = "CICategoryStillImage";
        public const string kCICategoryBlur = "CICategoryBlur";
        public const string kCICategorySharpen = "CICategorySharpen";
        public const string kCICategoryHighDynamicRange = "CICategoryHighDynamicRange";
        public const string kCICategoryNonSquarePixels = "CICategoryNonSquarePixels";
        public const string kCICategoryInterlaced = "CICategoryInterlaced";
        /// <summary>
        /// Parameter key names, e.g. kCIInputImageKey for a filter's input image and
        /// kCIOutputImageKey for its output.
        /// </summary>
        public const string kCIInputColorKey = "inputColor";
        public const string kCIInputImageKey = "inputImage";
        public const string kCIInputSharpnessKey = "inputSharpness";
        public const string kCIOutputImageKey = "outputImage";
        public const string kCIInputTargetImageKey = "inputTargetImage";
        public const string kCIInputMaskImageKey = "inputMaskImage";
        public const string kCIInputCenterKey = "inputCenter";
        public const string kCIInputAngleKey = "inputAngle";
        public const string kCIInputAspectRatioKey = "inputAspectRatio";
        public const string kCIInputTimeKey = "inputTime";
        public const string kCIInputSaturationKey = "inputSaturation";
        public const string kCIInputBrightnessKey = "inputBrightness";
        public const string kCIInputContrastKey = "inputContrast";
        public const string kCIInputScaleKey = "inputScale";
        public const string kCIInputBackgroundImageKey = "inputBackgroundImage";
        public const string kCIInputExtentKey = "inputExtent";
        /// <summary>
        /// Unlike the other input keys, this value begins with two underscores; keep it exactly as
        /// written.
        /// </summary>
        public const string kCIInputVersionKey = "__inputVersion";
        public const string kCIInputRadiusKey = "inputRadius";
        public const string kCIInputIntensityKey = "inputIntensity";
        public const string kCIInputWidthKey = "inputWidth";
        public const string kCIInputTransformKey = "inputTransform";
        public const string kCIInputEVKey = "inputEV";
        /// <summary>
        /// More attribute type names, kept apart from the earlier kCIAttributeType constants but
        /// used the same way.
        /// </summary>
        public const string kCIAttributeTypeTransform = "CIAttributeTypeTransform";
        public const string kCIAttributeTypeImage = "CIAttributeTypeImage";
        public const string kCIAttributeTypeOffset = "CIAttributeTypeOffset";
        public const string kCIAttributeTypePosition3 = "CIAttributeTypePosition3";
        public const string kCIAttributeTypePosition = "CIAttributeTypePosition";

        /// <summary>
        /// True when the native class reports that its instances respond to "init", which serves as
        /// the test that CIFilter is available at run time.
        /// </summary>
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector("init");
            }
        } // ClassExists

        /*
        Returns the image produced by the filter.
        */
        public virtual CoreImage.CIImage outputImage {
            get {
                // The native call returns an object identifier, and _ObjectCache._Create maps it
                // to a wrapper. The as cast yields null whenever the created object is not a
                // CIImage.
                string _ret0 = UP_CIFilter_get_outputImage(Uuid);
                return _ObjectCache._Create(typeof(CoreImage.CIImage), _ret0) as CoreImage.CIImage;
            }
        }

        //[alloc] [init] 
        public CIFilter() : base(_IosBaseClass._newHelper) {
            // Allocates and initializes a native CIFilter. A null or empty identifier means
            // nothing was created, so _uuid stays null instead of going through _Init, and the
            // wrapper then has no native object.
            string _ret0 = _IosBaseClass.UP_NSObject_alloc_init("CIFilter");
            if(_ret0 != null && _ret0.Length > 0) {
                _Init("CIFilter", _ret0);
            }
            else {
                _uuid = null;
            }
        }


        /*
        Returns a Boolean value indicating whether instances of the receiver respond to a selector.
        */
        public static bool InstancesRespondToSelector(string selectorName) {
            // Always queries the native class named "CIFilter", whatever selectorName is asked
            // about.
            return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CIFilter", selectorName);
        }


        /*
        Returns an array of filter objects.
        */
        public static object[] FilterArrayFromSerializedXMP(Foundation.NSData xmpData, Rect extent, Foundation.NSError outError) {
            // A null xmpData or outError is sent as an empty string, and extent is serialized by
            // _Serializer. outError goes only by Uuid, and the method returns just the
            // deserialized array, which is null if the result is not an object[].
            string _ret0 = UP_CIFilter_filterArrayFromSerializedXMP_inputImageExtent_error_(xmpData==null ? "" : xmpData.Uuid, _Serializer._Serialize(extent), outError==null ? "" : outError.Uuid);
            return _Serializer._Deserialize(_ret0) as object[];
        }


        /*
        Returns an array of all filter names in the specified categories.
        */
        public static object[] FilterNamesInCategories(object[] categories) {
            // The whole categories array is serialized as one string; the result is null if it
            // does not deserialize to object[].
            string _ret0 = UP_CIFilter_filterNamesInCategories_(_Serializer._Serialize(categories));
            return _Serializer._Deserialize(_ret0) as object[];
        }


        /*
        Returns an array of all filter names in the specified category.
        */
        public static object[] FilterNamesInCategory(string category) {
            // category is passed as a raw string with no serialization, so it should be one of the
            // kCICategory constants or an equivalent name.
            string _ret0 = UP_CIFilter_filterNamesInCategory_(category);
            return _Serializer._Deserialize(_ret0) as object[];
        }


        /*
        Returns a new CIFilter object with its inputs preset to a specified value.
        */
        public static CoreImage.CIFilter Filter(string name) {
            // name goes through unserialized. The returned identifier is wrapped through the
            // object cache, and the as cast gives null if the wrapper is not a CIFilter.
            string _ret0 = UP_CIFilter_filterWithName_(name);
            return _ObjectCache._Create(typeof(CoreImage.CIFilter), _ret0) as CoreImage.CIFilter;
        }


        /*
        Returns a new CIFilter object with its inputs preset to a specified value.
        */
        public static CoreImage.CIFilter Filter(string name, object key0) {
            // Only key0 is serialized and sent to the keysAndValues entry point, so any keys and
            // values have to be packed into that single object.
            string _ret0 = UP_CIFilter_filterWithName_keysAndValues_(name, _Serializer._Serialize(key0));
            return _ObjectCache._Create(typeof(CoreImage.CIFilter), _ret0) as CoreImage.CIFilter;
        }


        /*
        Returns an NSData object containing serialized XMP data for one or more CIFilters.
        */
        public static Foundation.NSData SerializedXMPFromFilters(object[] filters, Rect extent) {
            // Both the filters array and the extent rectangle are serialized, and the returned
            // identifier is wrapped as NSData.
            string _ret0 = UP_CIFilter_serializedXMPFromFilters_inputImageExtent_(_Serializer._Serialize(filters), _Serializer._Serialize(extent));
            return _ObjectCache._Create(typeof(Foundation.NSData), _ret0) as Foundation.NSData;
        }


        /*
        Returns the attributes of the custom filter.
        */
        public virtual System.Collections.Generic.Dictionary<object, object> Attributes() {
            // The as cast gives null when the deserialized value is not a Dictionary<object,
            // object>.
            string _ret0 = UP_CIFilter_attributes(Uuid);
            return _Serializer._Deserialize(_ret0) as System.Collections.Generic.Dictionary<object, object>;
        }


        /*
        Returns an array of input parameter keys that have values assigned.
        */
        public virtual object[] InputKeys() {
            // The result is null if the deserialized value is not an object[].
            string _ret0 = UP_CIFilter_inputKeys(Uuid);
            return _Serializer._Deserialize(_ret0) as object[];
        }


        /*
        Returns the name of the custom Core Image filter.
        */
        public virtual string Name() {
            // Unlike the other getters, this returns the native string directly without passing it
            // through _Serializer.
            string _ret0 = UP_CIFilter_name(Uuid);
            return _ret0;
        }


        /*
        Returns an array of output parameter keys.
        */
        public virtual object[] OutputKeys() {
            // Deserialized the same way as InputKeys; the result is null if it is not an object[].
            string _ret0 = UP_CIFilter_outputKeys(Uuid);
            return _Serializer._Deserialize(_ret0) as object[];
        }


        /*
        Sets the value of inputs that have not been assigned to a specified default.
        */
        public virtual void SetDefaults() {
            // The native call returns nothing, so the C# side gets no confirmation of what was
            // changed.
            UP_CIFilter_setDefaults(Uuid);
        }
    }
}
