/*
 * Wraps a native Core Image detector. DetectorOfType builds one from a type string, an optional
 * CIContext and a serialized options dictionary, and FeaturesInImage runs it on a CIImage. Results
 * come back as one serialized string that _Serializer turns into an object array. The string
 * constants hold Core Image key and value names that callers can pass into these calls.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreImage;

namespace TELREVIK.iOS.Native.CoreImage
{
	/*
	 * Wrapper for Core Image "CIDetector" class
	 */
	public class CIDetector : NSObject {
		#region Generated

		/// <summary>
		/// TypeFace here is "CIDetectorTypeFace", while CIFeature.TypeFace is "Face", so the two
		/// cannot stand in for each other.
		/// </summary>
		public const string Accuracy = "CIDetectorAccuracy";
		public const string AccuracyHigh = "CIDetectorAccuracyHigh";
		public const string AccuracyLow = "CIDetectorAccuracyLow";
		public const string EyeBlink = "CIDetectorEyeBlink";
		public const string ImageOrientation = "CIDetectorImageOrientation";
		public const string MinFeatureSize = "CIDetectorMinFeatureSize";
		public const string Smile = "CIDetectorSmile";
		public const string Tracking = "CIDetectorTracking";
		public const string TypeFace = "CIDetectorTypeFace";
		#region Static
		[DllImport ("__Internal", EntryPoint="UP_CIDetector_detectorOfType_context_options_")]
		protected static extern string UP_CIDetector_detectorOfType_context_options_(string type, string context, string options);


		#endregion

		#region Initialization
		/// <summary>
		/// Reading the flag makes _CoreImageInit's static initialization run before CIDetector is
		/// used.
		/// </summary>
		static CIDetector() {
			if (_CoreImageInit._initialized) {
			}
		}
		public CIDetector(_IosBaseClass._NewHelper helper) : base (helper) {
		}
		public CIDetector(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
			this._Init("CIDetector", uuid);
		}

		/// <summary>
		/// If the native alloc/init result is null or empty, _uuid stays null.
		/// </summary>
		public CIDetector() : base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CIDetector");
			if(!string.IsNullOrEmpty(uuid)) {
				this._Init("CIDetector", uuid);
			} else {
				this._uuid = null;
			}
		}
		#endregion

		#region Generated from Constructor Family

		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}

		#endregion

		#region Selector Methods
		public static bool InstancesRespondToSelector(string selectorName) { return NSObject.UP_NSObject_instancesRespondToSelector("CIDetector", selectorName); }

		#region Generated from Static Selectors
		/// <summary>
		/// type is sent as given and a null context crosses as an empty string. options are
		/// serialized to one string before the call, and the result is wrapped through
		/// _ObjectCache.
		/// </summary>
		public static CIDetector DetectorOfType(string type, CIContext context, Dictionary<object,object> options) {
			string uuid = UP_CIDetector_detectorOfType_context_options_(type, context == null ? "" : context.Uuid, _Serializer._Serialize(options));
			return _ObjectCache._Create(typeof(CIDetector), uuid) as CIDetector;
		}

		#endregion
		#endregion

		#region Generated from Selectors

		#region Selector:	featuresInImage:
		[DllImport ("__Internal", EntryPoint="UP_CIDetector_featuresInImage_")]
		protected static extern string UP_CIDetector_featuresInImage_(string objUuid, string image);


		/// <summary>
		/// The as object[] cast returns null rather than throwing when the deserialized result is
		/// not an object array. Callers must check for null before indexing.
		/// </summary>
		public virtual object[] FeaturesInImage(CIImage image) {
			return _Serializer._Deserialize(CIDetector.UP_CIDetector_featuresInImage_(this.Uuid, image == null ? "" : image.Uuid)) as object[];
		}


		#endregion

		#region Selector:	featuresInImage:options:
		[DllImport ("__Internal", EntryPoint="UP_CIDetector_featuresInImage_options_")]
		protected static extern string UP_CIDetector_featuresInImage_options_(string objUuid, string image, string options);

		public virtual object[] FeaturesInImage(CIImage image, Dictionary<object,object> options) {
			// Same as the one-argument overload, except options are serialized to one extra string
			// argument.
			return _Serializer._Deserialize(CIDetector.UP_CIDetector_featuresInImage_options_(this.Uuid, image == null ? "" : image.Uuid, _Serializer._Serialize(options))) as object[];
		}

		#endregion
		#endregion
		#endregion
	}
}
