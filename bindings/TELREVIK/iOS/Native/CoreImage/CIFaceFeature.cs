/*
 * Exposes what native face detection stores on one detected face: its bounds, eye and mouth
 * positions, face angle, smile and eye-closed flags, and tracking numbers. Each getter makes one
 * native call with this object's Uuid. Bool, float and int values come back directly, while Rect
 * and Vector2 values come back as strings that _Serializer turns into objects. The has* properties
 * pair with the position, angle and tracking properties and say whether the matching value is
 * present.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreImage;

namespace TELREVIK.iOS.Native.CoreImage
{
	/*
	 * Wrapper for Core Image "CIFaceFeature" class
	 */
	public class CIFaceFeature : CIFeature {
		#region Generated
		#region Static
		#endregion

		#region Initialization
		/// <summary>
		/// Reading the flag makes _CoreImageInit's static initialization run before CIFaceFeature
		/// is used.
		/// </summary>
		static CIFaceFeature() {
			if (_CoreImageInit._initialized) {
			}
		}
		public CIFaceFeature(_IosBaseClass._NewHelper helper) : base (helper) {
		}
		/// <summary>
		/// Wraps an existing native handle, passed to _Init with the class name "CIFaceFeature".
		/// </summary>
		public CIFaceFeature(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
			this._Init("CIFaceFeature", uuid);
		}

		/// <summary>
		/// Chains to CIFeature's helper constructor, whose body is empty, and then allocates a
		/// native CIFaceFeature itself. An empty handle leaves _uuid null.
		/// </summary>
		public CIFaceFeature() : base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CIFaceFeature");
			if(!string.IsNullOrEmpty(uuid)) {
				this._Init("CIFaceFeature", uuid);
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
		public static bool InstancesRespondToSelector(string selectorName) { return NSObject.UP_NSObject_instancesRespondToSelector("CIFaceFeature", selectorName); }

		#region Generated from Static Selectors
		#endregion
		#endregion

		#region Generated from Selectors

		#region Selector:	bounds
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_bounds")]
		protected static extern string UP_CIFaceFeature_get_bounds(string objUuid);

		/// <summary>
		/// The cast unboxes the deserialized object into a Rect. A null or non-Rect result
		/// therefore throws instead of giving a default rectangle.
		/// </summary>
		public virtual Rect bounds {
			get {
				return (Rect)_Serializer._Deserialize(UP_CIFaceFeature_get_bounds(this.Uuid));
			}
		}

		#endregion

		#region Selector:	faceAngle
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_faceAngle")]
		protected static extern float UP_CIFaceFeature_get_faceAngle(string objUuid);

		/// <summary>
		/// The getter does not check hasFaceAngle, so read that flag first.
		/// </summary>
		public virtual float faceAngle {
			get {
				return UP_CIFaceFeature_get_faceAngle(this.Uuid);
			}
		}

		#endregion

		#region Selector:	hasFaceAngle
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_hasFaceAngle")]
		protected static extern bool UP_CIFaceFeature_get_hasFaceAngle(string objUuid);

		/// <summary>
		/// Like the other has* flags, this value is fetched on each access. A flag and its paired
		/// value are two separate native calls.
		/// </summary>
		public virtual bool hasFaceAngle {
			get {
				return UP_CIFaceFeature_get_hasFaceAngle(this.Uuid);
			}
		}

		#endregion

		#region Selector:	hasLeftEyePosition
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_hasLeftEyePosition")]
		protected static extern bool UP_CIFaceFeature_get_hasLeftEyePosition(string objUuid);

		public virtual bool hasLeftEyePosition {
			get {
				return UP_CIFaceFeature_get_hasLeftEyePosition(this.Uuid);
			}
		}

		#endregion

		#region Selector:	hasMouthPosition
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_hasMouthPosition")]
		protected static extern bool UP_CIFaceFeature_get_hasMouthPosition(string objUuid);

		public virtual bool hasMouthPosition {
			get {
				return UP_CIFaceFeature_get_hasMouthPosition(this.Uuid);
			}
		}

		#endregion

		#region Selector:	hasRightEyePosition
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_hasRightEyePosition")]
		protected static extern bool UP_CIFaceFeature_get_hasRightEyePosition(string objUuid);

		public virtual bool hasRightEyePosition {
			get {
				return UP_CIFaceFeature_get_hasRightEyePosition(this.Uuid);
			}
		}

		#endregion

		#region Selector:	hasSmile
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_hasSmile")]
		protected static extern bool UP_CIFaceFeature_get_hasSmile(string objUuid);

		public virtual bool hasSmile {
			get {
				return UP_CIFaceFeature_get_hasSmile(this.Uuid);
			}
		}

		#endregion

		#region Selector:	hasTrackingFrameCount
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_hasTrackingFrameCount")]
		protected static extern bool UP_CIFaceFeature_get_hasTrackingFrameCount(string objUuid);

		public virtual bool hasTrackingFrameCount {
			get {
				return UP_CIFaceFeature_get_hasTrackingFrameCount(this.Uuid);
			}
		}

		#endregion

		#region Selector:	hasTrackingID
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_hasTrackingID")]
		protected static extern bool UP_CIFaceFeature_get_hasTrackingID(string objUuid);

		public virtual bool hasTrackingID {
			get {
				return UP_CIFaceFeature_get_hasTrackingID(this.Uuid);
			}
		}

		#endregion

		#region Selector:	leftEyeClosed
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_leftEyeClosed")]
		protected static extern bool UP_CIFaceFeature_get_leftEyeClosed(string objUuid);

		/// <summary>
		/// leftEyeClosed and rightEyeClosed are separate native calls, so checking both eyes costs
		/// two crossings.
		/// </summary>
		public virtual bool leftEyeClosed {
			get {
				return UP_CIFaceFeature_get_leftEyeClosed(this.Uuid);
			}
		}

		#endregion

		#region Selector:	leftEyePosition
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_leftEyePosition")]
		protected static extern string UP_CIFaceFeature_get_leftEyePosition(string objUuid);

		/// <summary>
		/// Check hasLeftEyePosition first. This getter deserializes whatever native code returns
		/// and throws if the result is not a Vector2.
		/// </summary>
		public virtual Vector2 leftEyePosition {
			get {
				return (Vector2)_Serializer._Deserialize(UP_CIFaceFeature_get_leftEyePosition(this.Uuid));
			}
		}

		#endregion

		#region Selector:	mouthPosition
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_mouthPosition")]
		protected static extern string UP_CIFaceFeature_get_mouthPosition(string objUuid);

		/// <summary>
		/// Pair this with hasMouthPosition. The unboxing cast throws on a null or non-Vector2
		/// result.
		/// </summary>
		public virtual Vector2 mouthPosition {
			get {
				return (Vector2)_Serializer._Deserialize(UP_CIFaceFeature_get_mouthPosition(this.Uuid));
			}
		}

		#endregion

		#region Selector:	rightEyeClosed
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_rightEyeClosed")]
		protected static extern bool UP_CIFaceFeature_get_rightEyeClosed(string objUuid);

		public virtual bool rightEyeClosed {
			get {
				return UP_CIFaceFeature_get_rightEyeClosed(this.Uuid);
			}
		}

		#endregion

		#region Selector:	rightEyePosition
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_rightEyePosition")]
		protected static extern string UP_CIFaceFeature_get_rightEyePosition(string objUuid);

		/// <summary>
		/// Pair this with hasRightEyePosition. The same Vector2 unboxing rule applies as for
		/// leftEyePosition.
		/// </summary>
		public virtual Vector2 rightEyePosition {
			get {
				return (Vector2)_Serializer._Deserialize(UP_CIFaceFeature_get_rightEyePosition(this.Uuid));
			}
		}

		#endregion

		#region Selector:	trackingFrameCount
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_trackingFrameCount")]
		protected static extern int UP_CIFaceFeature_get_trackingFrameCount(string objUuid);

		/// <summary>
		/// trackingFrameCount and trackingID are ints returned directly. Pair them with
		/// hasTrackingFrameCount and hasTrackingID.
		/// </summary>
		public virtual int trackingFrameCount {
			get {
				return UP_CIFaceFeature_get_trackingFrameCount(this.Uuid);
			}
		}

		#endregion

		#region Selector:	trackingID
		[DllImport ("__Internal", EntryPoint="UP_CIFaceFeature_get_trackingID")]
		protected static extern int UP_CIFaceFeature_get_trackingID(string objUuid);

		public virtual int trackingID {
			get {
				return UP_CIFaceFeature_get_trackingID(this.Uuid);
			}
		}

		#endregion
		#endregion
		#endregion
	}
}
