/*
 * Wraps the native GameKit matchmaker, addresses it by a UUID string, and exposes its asynchronous
 * operations as C# delegates. Each asynchronous method registers the caller's delegate in
 * _CallbackCache with a static handler and this object, then passes the returned key to the
 * exported C function; a null delegate sends an empty string instead. When native code finishes,
 * it calls the static handler with an args dictionary. That handler turns the raw values into
 * managed objects and runs the user delegate on the main thread. SharedMatchmaker gets an instance
 * through _ObjectCache from the native shared UUID.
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
    // Class GKMatchmaker - public API
    public class GKMatchmaker : NSObject
    {
        #region Native methods DllImport
        /// <summary>
        /// Returns the UUID of the native shared matchmaker, not a managed object; SharedMatchmaker
        /// does the wrapping.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_GKMatchmaker_sharedMatchmaker();

        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_set_inviteHandler(string objUuid, string /*void ^(GKInvite *acceptedInvite, NSArray *playerIDsToInvite)*/ value);

        /// <summary>
        /// The match and the request are passed by UUID, and the caller sends an empty string for a
        /// null wrapper.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_addPlayersToMatch_matchRequest_completionHandler_(string objUuid, string match, string matchRequest, string /*void ^(NSError* error)*/ completionHandler);

        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_cancel(string objUuid);

        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_cancelInviteToPlayer_(string objUuid, string playerID);

        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_findMatchForRequest_withCompletionHandler_(string objUuid, string request, string /*void ^ (GKMatch *match, NSError *error)*/ completionHandler);

        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_findPlayersForHostedMatchRequest_withCompletionHandler_(string objUuid, string request, string /*void ^(NSArray *playerIDs, NSError *error)*/ completionHandler);

        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_finishMatchmakingForMatch_(string objUuid, string match);

        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_matchForInvite_completionHandler_(string objUuid, string invite, string /*void ^(GKMatch *match, NSError *error)*/ completionHandler);

        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_queryActivityWithCompletionHandler_(string objUuid, string /*void ^(NSInteger activity, NSError *error)*/ completionHandler);

        /// <summary>
        /// The player group goes across as the same uint used by GKMatchRequest.playerGroup.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_queryPlayerGroupActivity_withCompletionHandler_(string objUuid, uint playerGroup, string /*void ^(NSInteger activity, NSError *error)*/ completionHandler);

        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_startBrowsingForNearbyPlayersWithReachableHandler_(string objUuid, string /*void ^(NSString *playerID, BOOL reachable)*/ reachableHandler);

        [DllImport ("__Internal")]
        protected static extern void UP_GKMatchmaker_stopBrowsingForNearbyPlayers(string objUuid);
        #endregion
        #region Constructors

        /// <summary>
        /// As in GKMatchRequest, the field read makes _GameKitInit's static setup run before this
        /// class is first used.
        /// </summary>
        static GKMatchmaker()
        {
            if (_GameKitInit._initialized)
            {
            }
        }

        // Internal Constructor for use by children, do no remove! - used by _ObjectCache._Create
        public GKMatchmaker(_IosBaseClass._NewHelper helper) : base(helper) // for children
        {
        }

        // Constructor using known existing UUID, used by cache!
        public GKMatchmaker(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            _Init("GKMatchmaker", uuid);
        }

        // Constructor for NEW native object
        public GKMatchmaker() : base( _IosBaseClass._newHelper )
        {
            string uuid = UP_NSObject_alloc_init("GKMatchmaker");
            // A null or empty UUID leaves _uuid null, so the wrapper has no native object behind
            // it.
            if (uuid != null && uuid.Length > 0)
            {
                _Init("GKMatchmaker", uuid);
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
                return InstancesRespondToSelector("init"); 
            }
        }

        // wraps UP_NSObject_instancesRespondToSelector
        public static bool InstancesRespondToSelector(string selectorName)
        {
            return UP_NSObject_instancesRespondToSelector("GKMatchmaker",selectorName);
        }

        public static GKMatchmaker SharedMatchmaker()
        {
            string uuid = UP_GKMatchmaker_sharedMatchmaker();
            // _ObjectCache._Create turns the UUID into a managed wrapper, and the as cast gives
            // null if the result is not a GKMatchmaker.
            return _ObjectCache._Create(typeof(GKMatchmaker), uuid) as GKMatchmaker;
        }
        #endregion
        #region Properties

        public virtual System.Action<GKInvite, object[]> inviteHandler {
            set {
                // A null value clears the handler by sending "". Otherwise the _CallbackCache key
                // is stored on the native side, and _set_inviteHandler_value_callback receives the
                // invite later.
                UP_GKMatchmaker_set_inviteHandler(Uuid, value == null ? "" : _CallbackCache._Add(_set_inviteHandler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Runs when native code reports an accepted invite. The args are read inside the queued
        /// action, so conversion happens on the main thread just before the user delegate runs.
        /// </summary>
        private static object _set_inviteHandler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // run on main thread
            CoreXT.RunOnMainThread(() => {

                // handler: void (^)(GKInvite *acceptedInvite, NSArray *playerIDsToInvite)
                System.Action<GKInvite, object[]> callback = _callbackGeneric as System.Action<GKInvite, object[]>;

                // The invite arrives as a UUID string and is wrapped through _ObjectCache. The
                // player IDs arrive serialized and are rebuilt as object[], which is null if the
                // result is not an array.
                GKInvite acceptedInvite = _ObjectCache._Create(typeof(GKInvite), args["acceptedInvite"] as string) as GKInvite;
                object[] playerIDsToInvite = _Serializer._Deserialize(args["playerIDsToInvite"]) as object[];

                // invoke callback
                callback(acceptedInvite, playerIDsToInvite);

            });

            // return null is required!
            return null;
        }

        #endregion
        #region Methods

        public virtual void AddPlayersToMatch(GKMatch match, GKMatchRequest matchRequest, System.Action<NSError> completionHandler)
        {
            // The three ternaries map a null match, request or handler to "", so the native call
            // is still made with that argument empty rather than being skipped.
            UP_GKMatchmaker_addPlayersToMatch_matchRequest_completionHandler_(Uuid, match == null ? "" : match.Uuid, matchRequest == null ? "" : matchRequest.Uuid, completionHandler == null ? "" : _CallbackCache._Add(_addPlayersToMatch_matchRequest_completionHandler__completionHandler_callback, completionHandler, this));
        }

        /// <summary>
        /// Gets only an error entry, so success and failure both reach the user delegate through
        /// the same NSError argument.
        /// </summary>
        private static object _addPlayersToMatch_matchRequest_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // run on main thread
            CoreXT.RunOnMainThread(() => {

                // handler: void (^)(NSError* error)
                System.Action<NSError> callback = _callbackGeneric as System.Action<NSError>;

                // The error arrives as a UUID string and is wrapped through _ObjectCache before
                // the delegate sees it.
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;

                // invoke callback
                callback(error);

            });

            // return null is required!
            return null;
        }

        public virtual void Cancel()
        {
            UP_GKMatchmaker_cancel(Uuid);
        }

        public virtual void CancelInviteToPlayer(string playerID)
        {
            // Unlike the object parameters, playerID is passed through as given, with no
            // null-to-empty mapping.
            UP_GKMatchmaker_cancelInviteToPlayer_(Uuid, playerID);
        }

        public virtual void FindMatch(GKMatchRequest request, System.Action<GKMatch, NSError> completionHandler)
        {
            // Registers _findMatchForRequest_withCompletionHandler__completionHandler_callback, so
            // the result comes back through that handler and not as a return value.
            UP_GKMatchmaker_findMatchForRequest_withCompletionHandler_(Uuid, request == null ? "" : request.Uuid, completionHandler == null ? "" : _CallbackCache._Add(_findMatchForRequest_withCompletionHandler__completionHandler_callback, completionHandler, this));
        }

        /// <summary>
        /// Both match and error are rebuilt from UUID strings in args, and both are passed to the
        /// callback exactly as _ObjectCache produced them, so the caller checks which one it got.
        /// </summary>
        private static object _findMatchForRequest_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // run on main thread
            CoreXT.RunOnMainThread(() => {

                // handler: void (^ _Nullable)(GKMatch * _Nullable match, NSError * _Nullable error)
                System.Action<GKMatch, NSError> callback = _callbackGeneric as System.Action<GKMatch, NSError>;

                GKMatch match = _ObjectCache._Create(typeof(GKMatch), args["match"] as string) as GKMatch;
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;

                // invoke callback
                callback(match, error);

            });

            // return null is required!
            return null;
        }

        /// <summary>
        /// Unlike FindMatch, the result is a serialized list of player IDs rather than a GKMatch.
        /// </summary>
        public virtual void FindPlayers(GKMatchRequest request, System.Action<object[], NSError> completionHandler)
        {
            UP_GKMatchmaker_findPlayersForHostedMatchRequest_withCompletionHandler_(Uuid, request == null ? "" : request.Uuid, completionHandler == null ? "" : _CallbackCache._Add(_findPlayersForHostedMatchRequest_withCompletionHandler__completionHandler_callback, completionHandler, this));
        }

        private static object _findPlayersForHostedMatchRequest_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // run on main thread
            CoreXT.RunOnMainThread(() => {

                // handler: void (^ _Nullable)(NSArray * _Nonnull playerIDs, NSError * _Nullable error)
                System.Action<object[], NSError> callback = _callbackGeneric as System.Action<object[], NSError>;

                // The IDs are rebuilt by _Serializer, and the as cast gives null if the result is
                // not an array.
                object[] playerIDs = _Serializer._Deserialize(args["playerIDs"]) as object[];
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;

                // invoke callback
                callback(playerIDs, error);

            });

            // return null is required!
            return null;
        }

        public virtual void FinishMatchmaking(GKMatch match)
        {
            // A null match is sent as "", as in the other methods that take a wrapper.
            UP_GKMatchmaker_finishMatchmakingForMatch_(Uuid, match == null ? "" : match.Uuid);
        }

        public virtual void Match(GKInvite invite, System.Action<GKMatch, NSError> completionHandler)
        {
            // The invite is passed by UUID, and the result comes back through the same
            // match-and-error shape as FindMatch.
            UP_GKMatchmaker_matchForInvite_completionHandler_(Uuid, invite == null ? "" : invite.Uuid, completionHandler == null ? "" : _CallbackCache._Add(_matchForInvite_completionHandler__completionHandler_callback, completionHandler, this));
        }

        private static object _matchForInvite_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // run on main thread
            CoreXT.RunOnMainThread(() => {

                // handler: void (^ _Nullable)(GKMatch * _Nullable match, NSError * _Nullable error)
                System.Action<GKMatch, NSError> callback = _callbackGeneric as System.Action<GKMatch, NSError>;

                GKMatch match = _ObjectCache._Create(typeof(GKMatch), args["match"] as string) as GKMatch;
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;

                // invoke callback
                callback(match, error);

            });

            // return null is required!
            return null;
        }

        public virtual void QueryActivity(System.Action<int, NSError> completionHandler)
        {
            // This method takes no input besides the handler, so the only argument besides the
            // UUID is the callback key.
            UP_GKMatchmaker_queryActivityWithCompletionHandler_(Uuid, completionHandler == null ? "" : _CallbackCache._Add(_queryActivityWithCompletionHandler__completionHandler_callback, completionHandler, this));
        }

        private static object _queryActivityWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // run on main thread
            CoreXT.RunOnMainThread(() => {

                // handler: void (^ _Nullable)(NSInteger activity, NSError * _Nullable error)
                System.Action<int, NSError> callback = _callbackGeneric as System.Action<int, NSError>;

                // Convert.ChangeType accepts whatever numeric type the args hold. For example, a
                // boxed long 12 becomes int 12, and a value above int.MaxValue throws
                // OverflowException inside the queued action.
                int activity = (int) Convert.ChangeType(args["activity"], typeof(int));
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;

                // invoke callback
                callback(activity, error);

            });

            // return null is required!
            return null;
        }

        public virtual void QueryPlayerGroupActivity(uint playerGroup, System.Action<int, NSError> completionHandler)
        {
            // playerGroup is the same uint type as GKMatchRequest.playerGroup, so a request's
            // group can be passed straight in.
            UP_GKMatchmaker_queryPlayerGroupActivity_withCompletionHandler_(Uuid, playerGroup, completionHandler == null ? "" : _CallbackCache._Add(_queryPlayerGroupActivity_withCompletionHandler__completionHandler_callback, completionHandler, this));
        }

        private static object _queryPlayerGroupActivity_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // run on main thread
            CoreXT.RunOnMainThread(() => {

                // handler: void (^ _Nullable)(NSInteger activity, NSError * _Nullable error)
                System.Action<int, NSError> callback = _callbackGeneric as System.Action<int, NSError>;

                // Uses the same conversion as QueryActivity's handler, with the same overflow
                // behaviour for values outside the int range.
                int activity = (int) Convert.ChangeType(args["activity"], typeof(int));
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;

                // invoke callback
                callback(activity, error);

            });

            // return null is required!
            return null;
        }

        public virtual void StartBrowsing(System.Action<string, bool> reachableHandler)
        {
            // StopBrowsing is the call that ends browsing on the native side.
            UP_GKMatchmaker_startBrowsingForNearbyPlayersWithReachableHandler_(Uuid, reachableHandler == null ? "" : _CallbackCache._Add(_startBrowsingForNearbyPlayersWithReachableHandler__reachableHandler_callback, reachableHandler, this));
        }

        private static object _startBrowsingForNearbyPlayersWithReachableHandler__reachableHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // run on main thread
            CoreXT.RunOnMainThread(() => {

                // handler: void (^ _Nullable)(NSString * _Nonnull playerID, BOOL reachable)
                System.Action<string, bool> callback = _callbackGeneric as System.Action<string, bool>;

                // The player ID arrives as a plain string, not a UUID, so it is not wrapped
                // through _ObjectCache.
                string playerID = args["playerID"] as string;
                // Convert.ChangeType turns a boxed 1 into true and 0 into false, so the native
                // BOOL can arrive either as a number or as a bool.
                bool reachable = (bool) Convert.ChangeType(args["reachable"], typeof(bool));

                // invoke callback
                callback(playerID, reachable);

            });

            // return null is required!
            return null;
        }

        public virtual void StopBrowsing()
        {
            UP_GKMatchmaker_stopBrowsingForNearbyPlayers(Uuid);
        }
        #endregion
    }
}
