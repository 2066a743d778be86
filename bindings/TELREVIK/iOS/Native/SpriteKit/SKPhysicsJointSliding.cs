/*
 * Wraps the native sliding joint, which is built from two bodies, an anchor and an axis, and
 * exposes lower and upper distance limits with a flag for them. The Joint factory serializes the
 * anchor as a Vector2 and the axis as a CGVector, passes both body uuids and wraps the returned
 * uuid through _ObjectCache. The two limits and the shouldEnableLimits flag are separate
 * pass-through properties on the native object named by Uuid. Setting one never changes the others
 * from the managed side.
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
	public class SKPhysicsJointSliding : SKPhysicsJoint {
		static SKPhysicsJointSliding() {
			if (_SpriteKitInit._initialized) {
			}
		}

		public SKPhysicsJointSliding(_IosBaseClass._NewHelper helper)
			: base(helper) {
		}

		public SKPhysicsJointSliding(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper) {
			_Init("SKPhysicsJointSliding", uuid);
		}

		public SKPhysicsJointSliding()
			: base(_newHelper) {
			// A null or empty uuid from allocation leaves _uuid null, so the wrapper stays
			// unbound.
			string uuid = UP_NSObject_alloc_init("SKPhysicsJointSliding");
			if ((!String.IsNullOrEmpty(uuid))) {
				_Init("SKPhysicsJointSliding", uuid);
			}
			else {
				_uuid = (null);
			}
		}

		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSliding_get_lowerDistanceLimit")]
		protected static extern float UP_SKPhysicsJointSliding_get_lowerDistanceLimit (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSliding_set_lowerDistanceLimit")]
		protected static extern void UP_SKPhysicsJointSliding_set_lowerDistanceLimit (string objUuid, float value);

		/// <summary>
		/// The value is stored on the native object as given; this code does not check it against
		/// upperDistanceLimit.
		/// </summary>
		public virtual float lowerDistanceLimit {
			get { return UP_SKPhysicsJointSliding_get_lowerDistanceLimit(this.Uuid); }
			set { UP_SKPhysicsJointSliding_set_lowerDistanceLimit(this.Uuid, value); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSliding_get_shouldEnableLimits")]
		protected static extern bool UP_SKPhysicsJointSliding_get_shouldEnableLimits (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSliding_set_shouldEnableLimits")]
		protected static extern void UP_SKPhysicsJointSliding_set_shouldEnableLimits (string objUuid, bool value);

		/// <summary>
		/// Setting this flag makes one native call and leaves both limit values as they are.
		/// </summary>
		public virtual bool shouldEnableLimits {
			get { return UP_SKPhysicsJointSliding_get_shouldEnableLimits(this.Uuid); }
			set { UP_SKPhysicsJointSliding_set_shouldEnableLimits(this.Uuid, value); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSliding_get_upperDistanceLimit")]
		protected static extern float UP_SKPhysicsJointSliding_get_upperDistanceLimit (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSliding_set_upperDistanceLimit")]
		protected static extern void UP_SKPhysicsJointSliding_set_upperDistanceLimit (string objUuid, float value);

		/// <summary>
		/// The value is read back from the native object on each get, so it reflects whatever the
		/// native side holds.
		/// </summary>
		public virtual float upperDistanceLimit {
			get { return UP_SKPhysicsJointSliding_get_upperDistanceLimit(this.Uuid); }
			set { UP_SKPhysicsJointSliding_set_upperDistanceLimit(this.Uuid, value); }
		}


		public static bool InstancesRespondToSelector(string selectorName) {
			// Asks the native runtime whether instances of SKPhysicsJointSliding respond to the
			// named selector; ClassExists passes init.
			return UP_NSObject_instancesRespondToSelector("SKPhysicsJointSliding", selectorName);
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointSliding_jointWithBodyA_bodyB_anchor_axis_")]
		protected static extern string UP_SKPhysicsJointSliding_jointWithBodyA_bodyB_anchor_axis_ (string bodyA, string bodyB, string anchor, string axis);

		public static SKPhysicsJointSliding Joint(SKPhysicsBody bodyA, SKPhysicsBody bodyB, Vector2 anchor, CGVector axis) {
			// anchor is a Vector2 while axis is a CGVector, and both go through
			// _Serializer._Serialize, so each type needs a matching overload there.
			string iosResult = UP_SKPhysicsJointSliding_jointWithBodyA_bodyB_anchor_axis_(bodyA != null ? ((_IosBaseClass) bodyA).Uuid : "", bodyB != null ? ((_IosBaseClass) bodyB).Uuid : "", _Serializer._Serialize(anchor), _Serializer._Serialize(axis));
			// The as cast yields null if the cached object is not an SKPhysicsJointSliding.
			return (_ObjectCache._Create(typeof(SKPhysicsJointSliding), iosResult) as SKPhysicsJointSliding);
		}
	}
}
