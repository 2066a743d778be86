/*
 * Wraps native SpriteKit transitions so that each instance stands for a native object named by the
 * string Uuid. Every member forwards to an exported C function in the process itself
 * ("__Internal"). Factory methods get a new identifier from native code and turn it into a managed
 * object through _ObjectCache._Create, while the two pause flags read and write the native object
 * directly each time. Object arguments cross the boundary as their Uuid strings, and a null
 * argument is sent as an empty string. The static constructor touches _SpriteKitInit first, so
 * native SpriteKit setup runs before any of these calls.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.CoreImage;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.SpriteKit
{
    public class SKTransition : NSObject
    {
        /// <summary>
        /// The factory functions return the new object's identifier string, and the get/set pairs
        /// take the target's identifier as objUuid.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_SKTransition_crossFadeWithDuration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_crossFadeWithDuration_(/* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_doorsCloseHorizontalWithDuration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_doorsCloseHorizontalWithDuration_(/* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_doorsCloseVerticalWithDuration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_doorsCloseVerticalWithDuration_(/* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_doorsOpenHorizontalWithDuration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_doorsOpenHorizontalWithDuration_(/* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_doorsOpenVerticalWithDuration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_doorsOpenVerticalWithDuration_(/* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_doorwayWithDuration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_doorwayWithDuration_(/* BASIC_TYPE */ double sec);

        /// <summary>
        /// The only factory that takes an object argument; color arrives as its Uuid string.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_SKTransition_fadeWithColor_duration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_fadeWithColor_duration_(/* CLASS_ID */ string color, /* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_fadeWithDuration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_fadeWithDuration_(/* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_flipHorizontalWithDuration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_flipHorizontalWithDuration_(/* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_flipVerticalWithDuration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_flipVerticalWithDuration_(/* BASIC_TYPE */ double sec);

        /// <summary>
        /// direction arrives as the int value of SKTransitionDirection.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_SKTransition_moveInWithDirection_duration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_moveInWithDirection_duration_(/* BASIC_TYPE */ int direction, /* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_pushWithDirection_duration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_pushWithDirection_duration_(/* BASIC_TYPE */ int direction, /* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_revealWithDirection_duration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_revealWithDirection_duration_(/* BASIC_TYPE */ int direction, /* BASIC_TYPE */ double sec);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_transitionWithCIFilter_duration_")]
        protected static extern /* CLASS_ID */ string UP_SKTransition_transitionWithCIFilter_duration_(/* CLASS_ID */ string filter, /* BASIC_TYPE */ double sec);

        /// <summary>
        /// Accessor pairs for the two pause flags; bool crosses the boundary by value.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_SKTransition_get_pausesIncomingScene")]
        protected static extern /* BASIC_TYPE */ bool UP_SKTransition_get_pausesIncomingScene(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_set_pausesIncomingScene")]
        protected static extern /* void */ void UP_SKTransition_set_pausesIncomingScene(/* CLASS_ID */ string objUuid, /* BASIC_TYPE */ bool value);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_get_pausesOutgoingScene")]
        protected static extern /* BASIC_TYPE */ bool UP_SKTransition_get_pausesOutgoingScene(/* CLASS_ID */ string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_SKTransition_set_pausesOutgoingScene")]
        protected static extern /* void */ void UP_SKTransition_set_pausesOutgoingScene(/* CLASS_ID */ string objUuid, /* BASIC_TYPE */ bool value);

        /// <summary>
        /// Reading _SpriteKitInit._initialized forces that class's static constructor to run, so
        /// native SpriteKit setup happens before SKTransition is first used; the empty branch has
        /// no other effect.
        /// </summary>
        static SKTransition()
        {
            if (_SpriteKitInit._initialized)
            {
                // empty
            }
        }

        /// <summary>
        /// Forwards the helper to the base and does nothing else, so no native object is allocated
        /// and _Init is not called.
        /// </summary>
        public SKTransition(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        /// <summary>
        /// Binds this wrapper to an existing native object by passing the class name and the given
        /// uuid to _Init, with no allocation.
        /// </summary>
        public SKTransition(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("SKTransition", uuid);
        }

        /// <summary>
        /// Allocates and initializes a native SKTransition. If native code returns a null or empty
        /// identifier, _Init is skipped and _uuid is left null, so the object is bound to no native
        /// instance.
        /// </summary>
        public SKTransition()
            : base(_newHelper)
        {
            string uuid = UP_NSObject_alloc_init("SKTransition");
            if (uuid != null && uuid.Length > 0)
                _Init("SKTransition", uuid);
            else
                _uuid = null;
        }

        /// <summary>
        /// Asks the native runtime whether SKTransition instances answer the init selector; "new"
        /// hides the base class version so the check uses this class name.
        /// </summary>
        public new static bool ClassExists
        {
            get
            { return InstancesRespondToSelector("init"); }
        }

        /// <summary>
        /// The value is not cached on the managed side: each get and set is a native call on the
        /// object named by Uuid.
        /// </summary>
        public virtual bool pausesIncomingScene
        {
            get
            {
                bool ret_value = UP_SKTransition_get_pausesIncomingScene(Uuid);
                return ret_value;
            }
            set
            { UP_SKTransition_set_pausesIncomingScene(Uuid, value); }
        }

        /// <summary>
        /// Same round trip as pausesIncomingScene, applied to the outgoing flag.
        /// </summary>
        public virtual bool pausesOutgoingScene
        {
            get
            {
                bool ret_value = UP_SKTransition_get_pausesOutgoingScene(Uuid);
                return ret_value;
            }
            set
            { UP_SKTransition_set_pausesOutgoingScene(Uuid, value); }
        }

        /// <summary>
        /// Sends the fixed class name "SKTransition" with the selector name, so a subclass gets its
        /// own answer only if it hides this method too.
        /// </summary>
        public new static bool InstancesRespondToSelector(string selectorName)
        {
            return UP_NSObject_instancesRespondToSelector("SKTransition", selectorName);
        }

        /// <summary>
        /// Shared factory pattern: native code returns an identifier, and _ObjectCache._Create maps
        /// it to an instance of the given type. The as cast gives null when the result is not an
        /// SKTransition. sec is passed through unchanged as the duration in seconds.
        /// </summary>
        public static SKTransition CrossFade(double sec)
        {
            string _ccall_ret_value = UP_SKTransition_crossFadeWithDuration_(sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        /// <summary>
        /// Same pattern as CrossFade with only the native entry point changed, and the same holds
        /// for the other door, doorway and flip factories.
        /// </summary>
        public static SKTransition DoorsCloseHorizontal(double sec)
        {
            string _ccall_ret_value = UP_SKTransition_doorsCloseHorizontalWithDuration_(sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        public static SKTransition DoorsCloseVertical(double sec)
        {
            string _ccall_ret_value = UP_SKTransition_doorsCloseVerticalWithDuration_(sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        public static SKTransition DoorsOpenHorizontal(double sec)
        {
            string _ccall_ret_value = UP_SKTransition_doorsOpenHorizontalWithDuration_(sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        public static SKTransition DoorsOpenVertical(double sec)
        {
            string _ccall_ret_value = UP_SKTransition_doorsOpenVerticalWithDuration_(sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        public static SKTransition Doorway(double sec)
        {
            string _ccall_ret_value = UP_SKTransition_doorwayWithDuration_(sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        /// <summary>
        /// A null color is still sent, as an empty string, so native code receives an empty
        /// identifier. The sec-only overload below calls a different native function that takes no
        /// color.
        /// </summary>
        public static SKTransition Fade(/* CLASS_REF */ UIColor color, double sec)
        {
            string _ccall_ret_value = UP_SKTransition_fadeWithColor_duration_((color != null ? ((_IosBaseClass)color).Uuid : ""), sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        /// <summary>
        /// Separate native entry point with no color argument, wrapped the same way as CrossFade.
        /// </summary>
        public static SKTransition Fade(double sec)
        {
            string _ccall_ret_value = UP_SKTransition_fadeWithDuration_(sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        public static SKTransition FlipHorizontal(double sec)
        {
            string _ccall_ret_value = UP_SKTransition_flipHorizontalWithDuration_(sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        public static SKTransition FlipVertical(double sec)
        {
            string _ccall_ret_value = UP_SKTransition_flipVerticalWithDuration_(sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        /// <summary>
        /// The direction enum is cast to its int value: MoveIn(SKTransitionDirection.Left, 0.5)
        /// passes 3 and 0.5, because Left is 3 in SKTransitionDirection. Push and Reveal pass
        /// direction the same way.
        /// </summary>
        public static SKTransition MoveIn(SKTransitionDirection direction, double sec)
        {
            string _ccall_ret_value = UP_SKTransition_moveInWithDirection_duration_((int)direction, sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        /// <summary>
        /// Same cast as MoveIn: Push(SKTransitionDirection.Up, 1.0) passes 0 and 1.0.
        /// </summary>
        public static SKTransition Push(SKTransitionDirection direction, double sec)
        {
            string _ccall_ret_value = UP_SKTransition_pushWithDirection_duration_((int)direction, sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        public static SKTransition Reveal(SKTransitionDirection direction, double sec)
        {
            string _ccall_ret_value = UP_SKTransition_revealWithDirection_duration_((int)direction, sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }

        /// <summary>
        /// The filter is sent as its Uuid, or as an empty string when null, and the result is
        /// wrapped through the cache like the other factories.
        /// </summary>
        public static SKTransition Transition(/* CLASS_REF */ CIFilter filter, double sec)
        {
            string _ccall_ret_value = UP_SKTransition_transitionWithCIFilter_duration_((filter != null ? ((_IosBaseClass)filter).Uuid : ""), sec);
            object _oc = _ObjectCache._Create(typeof(SKTransition), _ccall_ret_value);
            SKTransition ret_value = (_oc as SKTransition);
            return ret_value;
        }
    }
}
