/*
 * Base wrapper for a feature that a detector returns. It gives the feature's bounds rectangle and
 * its type string, each through one native call keyed by this object's Uuid.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreImage;

namespace TELREVIK.iOS.Native.CoreImage
{
	/*
	 * Wrapper for Core Image "CIFeature" class
	 */
	public class CIFeature : NSObject {
		#region Generated

		/// <summary>
		/// Compare this against type to recognize a face feature. CIDetector.TypeFace holds a
		/// different string.
		/// </summary>
		public const string TypeFace = "Face";
		#region Static
		#endregion

		#region Initialization
		static CIFeature() {
			if (_CoreImageInit._initialized) {
			}
		}
		public CIFeature(_IosBaseClass._NewHelper helper) : base (helper) {
		}
		public CIFeature(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
			this._Init("CIFeature", uuid);
		}

		public CIFeature() : base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CIFeature");
			if(!string.IsNullOrEmpty(uuid)) {
				this._Init("CIFeature", uuid);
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
		public static bool InstancesRespondToSelector(string selectorName) { return NSObject.UP_NSObject_instancesRespondToSelector("CIFeature", selectorName); }

		#region Generated from Static Selectors
		#endregion
		#endregion

		#region Generated from Selectors

		#region Selector:	bounds
		[DllImport ("__Internal", EntryPoint="UP_CIFeature_get_bounds")]
		protected static extern string UP_CIFeature_get_bounds(string objUuid);

		/// <summary>
		/// Unboxing into Rect throws if the deserialized value is null or of another type.
		/// </summary>
		public virtual Rect bounds {
			get {
				return (Rect)_Serializer._Deserialize(UP_CIFeature_get_bounds(this.Uuid));
			}
		}

		#endregion

		#region Selector:	type
		[DllImport ("__Internal", EntryPoint="UP_CIFeature_get_type")]
		protected static extern string UP_CIFeature_get_type(string objUuid);

		/// <summary>
		/// Returns the raw native string with no conversion.
		/// </summary>
		public virtual string type {
			get {
				return UP_CIFeature_get_type(this.Uuid);
			}
		}

		#endregion
		#endregion
		#endregion
	}
}
