/*
 * Wraps the native limit joint, which is built from two bodies and two separate anchor points and
 * exposes one float, maxLength. The static Joint factory serializes both anchors, passes the body
 * uuids and wraps the returned uuid. maxLength then reads and writes straight through to the
 * native object named by Uuid. Nothing is cached on the managed side, so each get is a native
 * call.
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
	public class SKPhysicsJointLimit : SKPhysicsJoint {
		static SKPhysicsJointLimit() {
			if (_SpriteKitInit._initialized) {
			}
		}

		public SKPhysicsJointLimit(_IosBaseClass._NewHelper helper)
			: base(helper) {
		}

		public SKPhysicsJointLimit(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper) {
			_Init("SKPhysicsJointLimit", uuid);
		}

		public SKPhysicsJointLimit()
			: base(_newHelper) {
			// A null or empty uuid from allocation leaves _uuid null, so the wrapper stays
			// unbound.
			string uuid = UP_NSObject_alloc_init("SKPhysicsJointLimit");
			if ((!String.IsNullOrEmpty(uuid))) {
				_Init("SKPhysicsJointLimit", uuid);
			}
			else {
				_uuid = (null);
			}
		}

		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointLimit_jointWithBodyA_bodyB_anchorA_anchorB_")]
		protected static extern string UP_SKPhysicsJointLimit_jointWithBodyA_bodyB_anchorA_anchorB_ (string bodyA, string bodyB, string anchorA, string anchorB);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointLimit_get_maxLength")]
		protected static extern float UP_SKPhysicsJointLimit_get_maxLength (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointLimit_set_maxLength")]
		protected static extern void UP_SKPhysicsJointLimit_set_maxLength (string objUuid, float value);

		/// <summary>
		/// No range check is made here; the float goes to the native setter as given, and the
		/// getter returns whatever the native object reports.
		/// </summary>
		public virtual float maxLength {
			get { return UP_SKPhysicsJointLimit_get_maxLength(this.Uuid); }
			set { UP_SKPhysicsJointLimit_set_maxLength(this.Uuid, value); }
		}


		public static bool InstancesRespondToSelector(string selectorName) {
			// Asks the native runtime whether instances of SKPhysicsJointLimit respond to the
			// named selector; ClassExists passes init.
			return UP_NSObject_instancesRespondToSelector("SKPhysicsJointLimit", selectorName);
		}

		public static SKPhysicsJointLimit Joint(SKPhysicsBody bodyA, SKPhysicsBody bodyB, Vector2 anchorA, Vector2 anchorB) {
			// anchorA and anchorB are serialized separately, in that order after the two body
			// uuids, to match the native entry point's parameters.
			string iosResult = UP_SKPhysicsJointLimit_jointWithBodyA_bodyB_anchorA_anchorB_(bodyA != null ? ((_IosBaseClass) bodyA).Uuid : "", bodyB != null ? ((_IosBaseClass) bodyB).Uuid : "", _Serializer._Serialize(anchorA), _Serializer._Serialize(anchorB));
			return (_ObjectCache._Create(typeof(SKPhysicsJointLimit), iosResult) as SKPhysicsJointLimit);
		}
	}
}
