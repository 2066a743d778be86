/*
 * Wraps a native SpriteKit physics joint whose object lives on the native side and is addressed
 * only by a uuid string. Every property reads or writes through an extern entry point that takes
 * this.Uuid, so an instance must be bound by _Init before any accessor is used. Body references
 * cross the boundary as uuid strings and are turned back into managed wrappers by
 * _ObjectCache._Create.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreImage;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.SpriteKit;

namespace TELREVIK.iOS.Native.SpriteKit {
	public class SKPhysicsJoint : NSObject {
		/// <summary>
		/// Reading the flag touches _SpriteKitInit, so that class's static initialization runs
		/// before this type is used; the read has the effect, not the branch.
		/// </summary>
		static SKPhysicsJoint() {
			if (_SpriteKitInit._initialized) {
			}
		}

		public SKPhysicsJoint(_IosBaseClass._NewHelper helper)
			: base(helper) {
		}

		/// <summary>
		/// Unlike the helper-only constructor, this one calls _Init and binds the wrapper to an
		/// existing native object named by uuid.
		/// </summary>
		public SKPhysicsJoint(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper) {
			_Init("SKPhysicsJoint", uuid);
		}

		public SKPhysicsJoint()
			: base(_newHelper) {
			// Allocates a fresh native object; a null or empty uuid leaves _uuid null instead of
			// binding the wrapper.
			string uuid = UP_NSObject_alloc_init("SKPhysicsJoint");
			if ((!String.IsNullOrEmpty(uuid))) {
				_Init("SKPhysicsJoint", uuid);
			}
			else {
				_uuid = (null);
			}
		}

		public static bool ClassExists {
			// True only when native instances of this class answer the init selector.
			get { return InstancesRespondToSelector("init"); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJoint_get_bodyA")]
		protected static extern string UP_SKPhysicsJoint_get_bodyA (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJoint_set_bodyA")]
		protected static extern void UP_SKPhysicsJoint_set_bodyA (string objUuid, string value);

		public virtual SKPhysicsBody bodyA {
			get {
				string iosResult = UP_SKPhysicsJoint_get_bodyA(this.Uuid);
				// The as cast yields null if the object from the cache is not an SKPhysicsBody.
				return (_ObjectCache._Create(typeof(SKPhysicsBody), iosResult) as SKPhysicsBody);
			}
			// A null body is sent as an empty uuid string rather than null.
			set { UP_SKPhysicsJoint_set_bodyA(this.Uuid, value != null ? ((_IosBaseClass) value).Uuid : ""); }
		}

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJoint_get_bodyB")]
		protected static extern string UP_SKPhysicsJoint_get_bodyB (string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_SKPhysicsJoint_set_bodyB")]
		protected static extern void UP_SKPhysicsJoint_set_bodyB (string objUuid, string value);

		public virtual SKPhysicsBody bodyB {
			get {
				string iosResult = UP_SKPhysicsJoint_get_bodyB(this.Uuid);
				return (_ObjectCache._Create(typeof(SKPhysicsBody), iosResult) as SKPhysicsBody);
			}
			set { UP_SKPhysicsJoint_set_bodyB(this.Uuid, value != null ? ((_IosBaseClass) value).Uuid : ""); }
		}


		public static bool InstancesRespondToSelector(string selectorName) {
			return UP_NSObject_instancesRespondToSelector("SKPhysicsJoint", selectorName);
		}
	}
}
