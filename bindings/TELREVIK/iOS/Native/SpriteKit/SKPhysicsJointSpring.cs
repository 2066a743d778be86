/*
 * Wraps the native spring joint, which is built from two bodies and two anchor points and exposes
 * damping and frequency as floats. The Joint factory serializes both anchors, passes the body
 * uuids (empty for null) and wraps the returned uuid. After that, the two properties read and
 * write the native object named by Uuid on every access.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreImage;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.SpriteKit;

namespace TELREVIK.iOS.Native.SpriteKit {
	public class SKPhysicsJointSpring : SKPhysicsJoint {
		static SKPhysicsJointSpring() {
			if (_SpriteKitInit._initialized) {
			}
		}

		public SKPhysicsJointSpring(_IosBaseClass._NewHelper helper)
			: base(helper) {
		}

		public SKPhysicsJointSpring(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper) {
			_Init("SKPhysicsJointSpring", uuid);
		}

		public SKPhysicsJointSpring()
			: base(_newHelper) {
			// A null or empty uuid from allocation leaves _uuid null, so the wrapper stays
			// unbound.
			string uuid = UP_NSObject_alloc_init("SKPhysicsJointSpring");
			if ((!String.IsNullOrEmpty(uuid))) {
				_Init("SKPhysicsJointSpring", uuid);
			}
			else {
				_uuid = (null);
			}
		}

		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSpring_get_damping")]
		protected static extern float UP_SKPhysicsJointSpring_get_damping (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSpring_set_damping")]
		protected static extern void UP_SKPhysicsJointSpring_set_damping (string objUuid, float value);

		/// <summary>
		/// No range check is made here; the float is handed to the native setter unchanged.
		/// </summary>
		public virtual float damping {
			get { return UP_SKPhysicsJointSpring_get_damping(this.Uuid); }
			set { UP_SKPhysicsJointSpring_set_damping(this.Uuid, value); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSpring_get_frequency")]
		protected static extern float UP_SKPhysicsJointSpring_get_frequency (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSpring_set_frequency")]
		protected static extern void UP_SKPhysicsJointSpring_set_frequency (string objUuid, float value);

		/// <summary>
		/// Each get calls into native code, so the value read is the one the native object holds,
		/// not a managed copy.
		/// </summary>
		public virtual float frequency {
			get { return UP_SKPhysicsJointSpring_get_frequency(this.Uuid); }
			set { UP_SKPhysicsJointSpring_set_frequency(this.Uuid, value); }
		}


		public static bool InstancesRespondToSelector(string selectorName) {
			// Asks the native runtime whether instances of SKPhysicsJointSpring respond to the
			// named selector; ClassExists passes init.
			return UP_NSObject_instancesRespondToSelector("SKPhysicsJointSpring", selectorName);
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSpring_jointWithBodyA_bodyB_anchorA_anchorB_")]
		protected static extern string UP_SKPhysicsJointSpring_jointWithBodyA_bodyB_anchorA_anchorB_ (string bodyA, string bodyB, string anchorA, string anchorB);

		public static SKPhysicsJointSpring Joint(SKPhysicsBody bodyA, SKPhysicsBody bodyB, Vector2 anchorA, Vector2 anchorB) {
			// The arguments go in the order bodyA, bodyB, anchorA, anchorB, matching the native
			// entry point's parameters.
			string iosResult = UP_SKPhysicsJointSpring_jointWithBodyA_bodyB_anchorA_anchorB_(bodyA != null ? ((_IosBaseClass) bodyA).Uuid : "", bodyB != null ? ((_IosBaseClass) bodyB).Uuid : "", _Serializer._Serialize(anchorA), _Serializer._Serialize(anchorB));
			// The as cast yields null if the cached object is not an SKPhysicsJointSpring.
			return (_ObjectCache._Create(typeof(SKPhysicsJointSpring), iosResult) as SKPhysicsJointSpring);
		}
	}
}
