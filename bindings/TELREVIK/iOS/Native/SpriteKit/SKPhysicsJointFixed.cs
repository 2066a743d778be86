/*
 * Wraps the native fixed joint and adds only a static factory on top of the body accessors
 * inherited from SKPhysicsJoint. The factory turns both bodies into uuid strings and the anchor
 * Vector2 into a serialized string. It then calls the native constructor and wraps the returned
 * uuid as a typed instance through _ObjectCache. The constructors mirror the base class: they bind
 * to a given uuid, allocate a new native object, or do neither.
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
	public class SKPhysicsJointFixed : SKPhysicsJoint {
		static SKPhysicsJointFixed() {
			if (_SpriteKitInit._initialized) {
			}
		}

		public SKPhysicsJointFixed(_IosBaseClass._NewHelper helper)
			: base(helper) {
		}

		public SKPhysicsJointFixed(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper) {
			_Init("SKPhysicsJointFixed", uuid);
		}

		public SKPhysicsJointFixed()
			: base(_newHelper) {
			// A null or empty uuid from allocation leaves _uuid null, so the wrapper stays
			// unbound.
			string uuid = UP_NSObject_alloc_init("SKPhysicsJointFixed");
			if ((!String.IsNullOrEmpty(uuid))) {
				_Init("SKPhysicsJointFixed", uuid);
			}
			else {
				_uuid = (null);
			}
		}

		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}

		public static bool InstancesRespondToSelector(string selectorName) {
			return UP_NSObject_instancesRespondToSelector("SKPhysicsJointFixed", selectorName);
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJointFixed_jointWithBodyA_bodyB_anchor_")]
		protected static extern string UP_SKPhysicsJointFixed_jointWithBodyA_bodyB_anchor_ (string bodyA, string bodyB, string anchor);

		public static SKPhysicsJointFixed Joint(SKPhysicsBody bodyA, SKPhysicsBody bodyB, Vector2 anchor) {
			// Either body may be null, in which case it is passed as an empty uuid string.
			string iosResult = UP_SKPhysicsJointFixed_jointWithBodyA_bodyB_anchor_(bodyA != null ? ((_IosBaseClass) bodyA).Uuid : "", bodyB != null ? ((_IosBaseClass) bodyB).Uuid : "", _Serializer._Serialize(anchor));
			// The as cast yields null if the cached object is not an SKPhysicsJointFixed.
			return (_ObjectCache._Create(typeof(SKPhysicsJointFixed), iosResult) as SKPhysicsJointFixed);
		}
	}
}
