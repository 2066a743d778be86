/*
 * Wraps a native GameKit match request that lives on the iOS side and is known to managed code
 * only by a UUID string. Each property getter or setter calls one exported C function with that
 * UUID, so this class stores no values and every read goes to the native object. Arrays cross the
 * boundary as strings through _Serializer. The invitee response delegate crosses as a string key
 * from _CallbackCache, and native code later calls the static handler, which hands the work to the
 * main thread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.Core;

using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.GameKit
{
    // Class GKMatchRequest - public API
    public class GKMatchRequest : NSObject
    {
        #region Native methods DllImport
        /// <summary>
        /// Takes the match type as a raw uint, so MaxPlayersAllowed casts the enum before the call
        /// instead of marshalling it as an enum.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern uint UP_GKMatchRequest_maxPlayersAllowedForMatchOfType_(uint matchType);

        /// <summary>
        /// Every instance entry point takes the object's UUID string first; that string is how the
        /// native side finds the object.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern uint UP_GKMatchRequest_get_defaultNumberOfPlayers(string objUuid);
        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchRequest_set_defaultNumberOfPlayers(string objUuid, uint value);

        /// <summary>
        /// The handler is passed as a string key rather than a function pointer, and the setter
        /// sends an empty string to clear it.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchRequest_set_inviteeResponseHandler(string objUuid, string /*void^(NSString *playerID, GKInviteeResponse response)*/ value);

        [DllImport ("__Internal")]
        protected static extern string UP_GKMatchRequest_get_inviteMessage(string objUuid);
        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchRequest_set_inviteMessage(string objUuid, string value);

        [DllImport ("__Internal")]
        protected static extern uint UP_GKMatchRequest_get_maxPlayers(string objUuid);
        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchRequest_set_maxPlayers(string objUuid, uint value);

        [DllImport ("__Internal")]
        protected static extern uint UP_GKMatchRequest_get_minPlayers(string objUuid);
        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchRequest_set_minPlayers(string objUuid, uint value);

        [DllImport ("__Internal")]
        protected static extern uint UP_GKMatchRequest_get_playerAttributes(string objUuid);
        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchRequest_set_playerAttributes(string objUuid, uint value);

        [DllImport ("__Internal")]
        protected static extern uint UP_GKMatchRequest_get_playerGroup(string objUuid);
        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchRequest_set_playerGroup(string objUuid, uint value);

        /// <summary>
        /// The array comes back as a serialized string, which the playersToInvite getter turns back
        /// into object[].
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_GKMatchRequest_get_playersToInvite(string objUuid); // NSArray *
        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchRequest_set_playersToInvite(string objUuid, string value); // NSArray *

        #endregion
        #region Constructors

        /// <summary>
        /// Reading _GameKitInit._initialized makes the runtime run _GameKitInit's static setup
        /// before this class is first used; the branch is empty, so the read itself is the only
        /// effect.
        /// </summary>
        static GKMatchRequest()
        {
            if (_GameKitInit._initialized)
            {
            }
        }

        // Internal Constructor for use by children, do no remove! - used by _ObjectCache._Create
        public GKMatchRequest(_IosBaseClass._NewHelper helper) : base(helper) // for children
        {
        }

        // Constructor using known existing UUID, used by cache!
        public GKMatchRequest(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            _Init("GKMatchRequest", uuid);
        }

        // Constructor for NEW native object
        public GKMatchRequest() : base( _IosBaseClass._newHelper )
        {
            // Asks the native side to allocate and init a new GKMatchRequest and returns the UUID
            // it was given.
            string uuid = UP_NSObject_alloc_init("GKMatchRequest");
            // A null or empty UUID means no native object was made, so _uuid is left null instead
            // of calling _Init with an unusable key.
            if (uuid != null && uuid.Length > 0)
            {
                _Init("GKMatchRequest", uuid);
            }
            else
            {
                _uuid = null;
            }
        }

        #endregion
        #region Class/Static Methods

        // check if class is available at runtime to prevent unimplemented selector exceptions
        public static new bool  ClassExists {
            get {
                // Uses "init" as the probe selector, so this is true when instances of the native
                // class respond to init at runtime.
                return InstancesRespondToSelector("init"); 
            }
        }

        // wraps UP_NSObject_instancesRespondToSelector
        public static bool InstancesRespondToSelector(string selectorName)
        {
            return UP_NSObject_instancesRespondToSelector("GKMatchRequest",selectorName);
        }

        public static uint MaxPlayersAllowed(GKMatchType matchType)
        {
            // For example, a GKMatchType whose underlying value is 0 goes across as 0u, and the
            // native limit for that type comes back.
            return UP_GKMatchRequest_maxPlayersAllowedForMatchOfType_((uint)matchType);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Nothing is cached here, so setting the value and then reading it back takes two native
        /// calls.
        /// </summary>
        public virtual uint defaultNumberOfPlayers {
            get {
                return UP_GKMatchRequest_get_defaultNumberOfPlayers(Uuid);
            }
            set {
                UP_GKMatchRequest_set_defaultNumberOfPlayers(Uuid, value);
            }
        }
        /// <summary>
        /// This property is write-only because the native side holds the handler. A null value
        /// sends "". Any other delegate is registered in _CallbackCache with the static handler and
        /// this object, and native code uses the returned key to call back.
        /// </summary>
        public virtual System.Action<string, GKInviteeResponse> inviteeResponseHandler {
            set {
                UP_GKMatchRequest_set_inviteeResponseHandler(Uuid, value == null ? "" : _CallbackCache._Add(_set_inviteeResponseHandler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Native code calls this with the stored delegate and an args dictionary keyed by the
        /// block's parameter names. The work is queued with CoreXT.RunOnMainThread, so this method
        /// returns at once and the user delegate runs later on the main thread.
        /// </summary>
        private static object _set_inviteeResponseHandler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // run on main thread
            CoreXT.RunOnMainThread(() => {

                // handler: void (^)(NSString *playerID, GKInviteeResponse response)
                System.Action<string, GKInviteeResponse> callback = _callbackGeneric as System.Action<string, GKInviteeResponse>;

                // The "as string" cast yields null rather than throwing if the entry is not a
                // string.
                string playerID = args["playerID"] as string;
                // args["response"] arrives boxed, and Enum.ToObject maps it to GKInviteeResponse
                // even when its boxed integral type differs from the enum's underlying type.
                GKInviteeResponse response = (GKInviteeResponse) Enum.ToObject(typeof(GKInviteeResponse), args["response"]);

                // invoke callback
                callback(playerID, response);

            });

            // return null is required!
            return null;
        }

        public virtual string inviteMessage {
            get {
                return UP_GKMatchRequest_get_inviteMessage(Uuid);
            }
            set {
                UP_GKMatchRequest_set_inviteMessage(Uuid, value);
            }
        }
        public virtual uint maxPlayers {
            get {
                return UP_GKMatchRequest_get_maxPlayers(Uuid);
            }
            set {
                UP_GKMatchRequest_set_maxPlayers(Uuid, value);
            }
        }
        public virtual uint minPlayers {
            get {
                return UP_GKMatchRequest_get_minPlayers(Uuid);
            }
            set {
                UP_GKMatchRequest_set_minPlayers(Uuid, value);
            }
        }
        public virtual uint playerAttributes {
            get {
                return UP_GKMatchRequest_get_playerAttributes(Uuid);
            }
            set {
                UP_GKMatchRequest_set_playerAttributes(Uuid, value);
            }
        }
        public virtual uint playerGroup {
            get {
                return UP_GKMatchRequest_get_playerGroup(Uuid);
            }
            set {
                UP_GKMatchRequest_set_playerGroup(Uuid, value);
            }
        }
        // type is NSArray * == object[]
        public virtual object[] playersToInvite {
            get {
                // If the deserialized value is not an object[], the "as" cast gives null rather
                // than throwing.
                return _Serializer._Deserialize(UP_GKMatchRequest_get_playersToInvite(Uuid)) as object[];
            }
            set {
                // The whole array is serialized to a string on every set, and the getter builds a
                // new array from a string, so changing an element of a returned array never
                // reaches the native object.
                UP_GKMatchRequest_set_playersToInvite(Uuid, _Serializer._Serialize(value));
            }
        }        
        #endregion
    }
}
