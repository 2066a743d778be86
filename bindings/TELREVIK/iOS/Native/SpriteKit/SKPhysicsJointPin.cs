/*
 * Wraps the native pin joint, which is built from two bodies and one shared anchor and exposes
 * friction torque, lower and upper angle limits, and a flag for the limits. Each property is a
 * thin pass-through to a pair of extern getter and setter entry points keyed by this object's
 * Uuid, so the values live only on the native side. The limits and the flag are set in separate
 * native calls, and this code imposes no order among them. A static Joint factory creates a bound
 * instance from two bodies and an anchor.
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
	public class SKPhysicsJointPin : SKPhysicsJoint {
		static SKPhysicsJointPin() {
			if (_SpriteKitInit._initialized) {
			}
		}

		public SKPhysicsJointPin(_IosBaseClass._NewHelper helper)
			: base(helper) {
		}

		public SKPhysicsJointPin(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper) {
			_Init("SKPhysicsJointPin", uuid);
		}

		public SKPhysicsJointPin()
			: base(_newHelper) {
			// A null or empty uuid from allocation leaves _uuid null, so the wrapper stays
			// unbound.
			string uuid = UP_NSObject_alloc_init("SKPhysicsJointPin");
			if ((!String.IsNullOrEmpty(uuid))) {
				_Init("SKPhysicsJointPin", uuid);
			}
			else {
				_uuid = (null);
			}
		}

		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointPin_get_frictionTorque")]
		protected static extern float UP_SKPhysicsJointPin_get_frictionTorque (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointPin_set_frictionTorque")]
		protected static extern void UP_SKPhysicsJointPin_set_frictionTorque (string objUuid, float value);

		/// <summary>
		/// Read from and written to the native object on every access; nothing is cached here.
		/// </summary>
		public virtual float frictionTorque {
			get { return UP_SKPhysicsJointPin_get_frictionTorque(this.Uuid); }
			set { UP_SKPhysicsJointPin_set_frictionTorque(this.Uuid, value); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointPin_get_lowerAngleLimit")]
		protected static extern float UP_SKPhysicsJointPin_get_lowerAngleLimit (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointPin_set_lowerAngleLimit")]
		protected static extern void UP_SKPhysicsJointPin_set_lowerAngleLimit (string objUuid, float value);

		/// <summary>
		/// The lower and upper limits are stored by separate calls and are not compared here, so a
		/// lower value above the upper one passes through unchanged.
		/// </summary>
		public virtual float lowerAngleLimit {
			get { return UP_SKPhysicsJointPin_get_lowerAngleLimit(this.Uuid); }
			set { UP_SKPhysicsJointPin_set_lowerAngleLimit(this.Uuid, value); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointPin_get_shouldEnableLimits")]
		protected static extern bool UP_SKPhysicsJointPin_get_shouldEnableLimits (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointPin_set_shouldEnableLimits")]
		protected static extern void UP_SKPhysicsJointPin_set_shouldEnableLimits (string objUuid, bool value);

		/// <summary>
		/// The bool is marshalled directly, and setting it is a separate native call that does not
		/// touch either limit value.
		/// </summary>
		public virtual bool shouldEnableLimits {
			get { return UP_SKPhysicsJointPin_get_shouldEnableLimits(this.Uuid); }
			set { UP_SKPhysicsJointPin_set_shouldEnableLimits(this.Uuid, value); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointPin_get_upperAngleLimit")]
		protected static extern float UP_SKPhysicsJointPin_get_upperAngleLimit (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointPin_set_upperAngleLimit")]
		protected static extern void UP_SKPhysicsJointPin_set_upperAngleLimit (string objUuid, float value);

		/// <summary>
		/// Like lowerAngleLimit, the value goes to the native setter unchecked and is read back
		/// from native code on each get.
		/// </summary>
		public virtual float upperAngleLimit {
			get { return UP_SKPhysicsJointPin_get_upperAngleLimit(this.Uuid); }
			set { UP_SKPhysicsJointPin_set_upperAngleLimit(this.Uuid, value); }
		}


		public static bool InstancesRespondToSelector(string selectorName) {
			// Asks the native runtime whether instances of SKPhysicsJointPin respond to the named
			// selector; ClassExists passes init.
			return UP_NSObject_instancesRespondToSelector("SKPhysicsJointPin", selectorName);
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointPin_jointWithBodyA_bodyB_anchor_")]
		protected static extern string UP_SKPhysicsJointPin_jointWithBodyA_bodyB_anchor_ (string bodyA, string bodyB, string anchor);

		public static SKPhysicsJointPin Joint(SKPhysicsBody bodyA, SKPhysicsBody bodyB, Vector2 anchor) {
			// Both bodies become uuid strings, empty for null, and the single anchor is serialized
			// before the native factory call.
			string iosResult = UP_SKPhysicsJointPin_jointWithBodyA_bodyB_anchor_(bodyA != null ? ((_IosBaseClass) bodyA).Uuid : "", bodyB != null ? ((_IosBaseClass) bodyB).Uuid : "", _Serializer._Serialize(anchor));
			// The as cast yields null if the cached object is not an SKPhysicsJointPin.
			return (_ObjectCache._Create(typeof(SKPhysicsJointPin), iosResult) as SKPhysicsJointPin);
		}
	}
}
