/*
 * Wraps a native GameKit turn-based match object, which the managed side knows only by a uuid
 * string (`Uuid`). Property getters pass that uuid to a native getter and convert the reply:
 * serialized strings become arrays through `_Serializer`, uuids become wrapper objects through
 * `_ObjectCache._Create`, and epoch seconds become a `DateTime`. Each asynchronous method stores
 * the caller's handler in `_CallbackCache` together with a static dispatcher, then passes the
 * returned key to native code. When native code answers, the dispatcher turns the reply's argument
 * dictionary into wrappers and calls the handler on the main thread. A null object argument is
 * sent as an empty string, and so is a null handler.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit
{
    public class GKTurnBasedMatch : NSObject
    {
        /// <summary>
        /// 604800 seconds is 7 × 24 × 3600, that is seven days; it suits the `timeout` parameters
        /// of the `EndTurn`, `ParticipantQuitInTurn` and `SendExchangeToParticipants` overloads,
        /// which take a double.
        /// </summary>
        public const double GKTurnTimeoutDefault = 604800.0;
        /// <summary>
        /// A zero timeout value, offered next to the default one for the same double `timeout`
        /// parameters.
        /// </summary>
        public const double GKTurnTimeoutNone = 0.0;
        /// <summary>
        /// Static constructor; it runs once, before the first use of any member of this class.
        /// </summary>
        static GKTurnBasedMatch()
        {
            // Reading `_GameKitInit._initialized` forces `_GameKitInit` to be initialized before
            // this class is used, so the `if` needs no body.
            if( _GameKitInit._initialized ) {}
        }

        /// <summary>
        /// Creates no native object and does not call `_Init`; setting up the wrapper is left to
        /// the base constructor that receives the helper.
        /// </summary>
        public GKTurnBasedMatch(_IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Binds the wrapper to an already existing native object, given its uuid, under the native
        /// class name `GKTurnBasedMatch`.
        /// </summary>
        public GKTurnBasedMatch(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            _Init("GKTurnBasedMatch", uuid);
        }
        /// <summary>
        /// Allocates and initializes a new native `GKTurnBasedMatch` and binds this wrapper to the
        /// uuid that native code returns.
        /// </summary>
        public GKTurnBasedMatch() : base(_IosBaseClass._newHelper)
        {
            var uuidPtr = _IosBaseClass.UP_NSObject_alloc_init("GKTurnBasedMatch");
            // A null or empty uuid means native allocation gave nothing back. `_uuid` is then set
            // to null, so the wrapper is not bound to any native object.
            if(uuidPtr != null && uuidPtr.Length > 0) {
                _Init("GKTurnBasedMatch", uuidPtr);
            }
            else {
                this._uuid = null;
            }
        }

        /// <summary>
        /// True when instances of the native class respond to `init`, which tests whether the class
        /// is available at runtime without creating an instance.
        /// </summary>
        public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

        #region Properties

          /// <summary>
          /// Native code returns the collection as a serialized string. `_Deserialize` rebuilds it,
          /// and `as object[]` gives null if the result is not an array. The other `object[]`
          /// properties work the same way.
          /// </summary>
          public virtual object[] activeExchanges { get { return _Serializer._Deserialize(UP_GKTurnBasedMatch_get_activeExchanges(Uuid)) as object[]; } }

          public virtual object[] completedExchanges { get { return _Serializer._Deserialize(UP_GKTurnBasedMatch_get_completedExchanges(Uuid)) as object[]; } }

          /// <summary>
          /// Native code returns seconds since 1970-01-01. The base `DateTime` has Kind
          /// Unspecified, which `ToLocalTime` treats as UTC. For example, 86400 gives 1970-01-02
          /// 00:00 UTC, shown in the device's local time zone.
          /// </summary>
          public virtual System.DateTime creationDate { get { var ret = new DateTime(1970, 1, 1).AddSeconds(UP_GKTurnBasedMatch_get_creationDate(Uuid)).ToLocalTime(); return ret; } }

          /// <summary>
          /// Native code returns the participant's uuid, and `_ObjectCache._Create` maps it to a
          /// `GKTurnBasedParticipant` wrapper; `as` yields null if the cache returns another type.
          /// </summary>
          public virtual GKTurnBasedParticipant currentParticipant { get { var uuidPtr = UP_GKTurnBasedMatch_get_currentParticipant(Uuid); return _ObjectCache._Create(typeof (GKTurnBasedParticipant), uuidPtr) as GKTurnBasedParticipant; } }

          /// <summary>
          /// A plain numeric value, returned straight from native code with no conversion.
          /// </summary>
          public virtual uint exchangeDataMaximumSize { get { return UP_GKTurnBasedMatch_get_exchangeDataMaximumSize(Uuid); } }

          public virtual uint exchangeMaxInitiatedExchangesPerPlayer { get { return UP_GKTurnBasedMatch_get_exchangeMaxInitiatedExchangesPerPlayer(Uuid); } }

          public virtual object[] exchanges { get { return _Serializer._Deserialize(UP_GKTurnBasedMatch_get_exchanges(Uuid)) as object[]; } }

          /// <summary>
          /// The match data arrives as a uuid and is turned into an `NSData` wrapper through the
          /// object cache, not copied into a managed byte array.
          /// </summary>
          public virtual NSData matchData { get { var uuidPtr = UP_GKTurnBasedMatch_get_matchData(Uuid); return _ObjectCache._Create(typeof (NSData), uuidPtr) as NSData; } }

          public virtual uint matchDataMaximumSize { get { return UP_GKTurnBasedMatch_get_matchDataMaximumSize(Uuid); } }

          public virtual string matchID { get { return UP_GKTurnBasedMatch_get_matchID(Uuid); } }

          /// <summary>
          /// Reads and writes both go straight to the native object; nothing is cached on the
          /// managed side, so each get asks native code again.
          /// </summary>
          public virtual string message { get { return UP_GKTurnBasedMatch_get_message(Uuid); } set { UP_GKTurnBasedMatch_set_message(Uuid, value); } }

          public virtual object[] participants { get { return _Serializer._Deserialize(UP_GKTurnBasedMatch_get_participants(Uuid)) as object[]; } }

          /// <summary>
          /// Native code returns an int that is cast to the enum. C# allows the cast even when the
          /// value matches no named member, so unknown values pass through without error.
          /// </summary>
          public virtual GKTurnBasedMatchStatus status { get { var ret = UP_GKTurnBasedMatch_get_status(Uuid); return (GKTurnBasedMatchStatus) ret; } }

        #endregion

        #region PInvokes

          /// <summary>
          /// Every entry point is resolved from `__Internal`, meaning it is linked into the app's
          /// own executable. Objects cross the boundary as uuid strings, arrays as serialized
          /// strings, and handlers as callback-cache keys.
          /// </summary>
          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_findMatchForRequest_withCompletionHandler_(string request, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_loadMatchesWithCompletionHandler_(string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_loadMatchWithID_withCompletionHandler_(string matchID, string completionHandler);

          [DllImport("__Internal")]
          protected static extern string UP_GKTurnBasedMatch_get_activeExchanges(string objUuid);

          [DllImport("__Internal")]
          protected static extern string UP_GKTurnBasedMatch_get_completedExchanges(string objUuid);

          /// <summary>
          /// Returns seconds since 1970-01-01, which `creationDate` converts.
          /// </summary>
          [DllImport("__Internal")]
          protected static extern double UP_GKTurnBasedMatch_get_creationDate(string objUuid);

          [DllImport("__Internal")]
          protected static extern string UP_GKTurnBasedMatch_get_currentParticipant(string objUuid);

          [DllImport("__Internal")]
          protected static extern uint UP_GKTurnBasedMatch_get_exchangeDataMaximumSize(string objUuid);

          [DllImport("__Internal")]
          protected static extern uint UP_GKTurnBasedMatch_get_exchangeMaxInitiatedExchangesPerPlayer(string objUuid);

          [DllImport("__Internal")]
          protected static extern string UP_GKTurnBasedMatch_get_exchanges(string objUuid);

          [DllImport("__Internal")]
          protected static extern string UP_GKTurnBasedMatch_get_matchData(string objUuid);

          [DllImport("__Internal")]
          protected static extern uint UP_GKTurnBasedMatch_get_matchDataMaximumSize(string objUuid);

          [DllImport("__Internal")]
          protected static extern string UP_GKTurnBasedMatch_get_matchID(string objUuid);

          [DllImport("__Internal")]
          protected static extern string UP_GKTurnBasedMatch_get_message(string objUuid);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_set_message(string objUuid, string value);

          [DllImport("__Internal")]
          protected static extern string UP_GKTurnBasedMatch_get_participants(string objUuid);

          /// <summary>
          /// Returns the raw status value, which the `status` property casts to
          /// `GKTurnBasedMatchStatus`.
          /// </summary>
          [DllImport("__Internal")]
          protected static extern int UP_GKTurnBasedMatch_get_status(string objUuid);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_acceptInviteWithCompletionHandler_(string objUuid, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_declineInviteWithCompletionHandler_(string objUuid, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_endMatchInTurnWithMatchData_completionHandler_(string objUuid, string matchData, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_endMatchInTurnWithMatchData_scores_achievements_completionHandler_(string objUuid, string matchData, string scores, string achievements, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_endTurnWithNextParticipant_matchData_completionHandler_(string objUuid, string nextParticipant, string matchData, string completionHandler);

          /// <summary>
          /// `timeout` is passed as a plain double next to the serialized participant list.
          /// </summary>
          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_endTurnWithNextParticipants_turnTimeout_matchData_completionHandler_(string objUuid, string nextParticipants, double timeout, string matchData, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_loadMatchDataWithCompletionHandler_(string objUuid, string completionHandler);

          /// <summary>
          /// The outcome crosses as an int, cast from `GKTurnBasedMatchOutcome` by the caller.
          /// </summary>
          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_participantQuitInTurnWithOutcome_nextParticipant_matchData_completionHandler_(string objUuid, int matchOutcome, string nextParticipant, string matchData, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_participantQuitInTurnWithOutcome_nextParticipants_turnTimeout_matchData_completionHandler_(string objUuid, int matchOutcome, string nextParticipants, double timeout, string matchData, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_participantQuitOutOfTurnWithOutcome_withCompletionHandler_(string objUuid, int matchOutcome, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_rematchWithCompletionHandler_(string objUuid, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_removeWithCompletionHandler_(string objUuid, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_saveCurrentTurnWithMatchData_completionHandler_(string objUuid, string matchData, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_saveMergedMatchData_withResolvedExchanges_completionHandler_(string objUuid, string matchData, string exchanges, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_sendExchangeToParticipants_data_localizableMessageKey_arguments_timeout_completionHandler_(string objUuid, string participants, string data, string key, string arguments, double timeout, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_sendReminderToParticipants_localizableMessageKey_arguments_completionHandler_(string objUuid, string participants, string key, string arguments, string completionHandler);

          [DllImport("__Internal")]
          protected static extern void UP_GKTurnBasedMatch_setLocalizableMessageWithKey_arguments_(string objUuid, string key, string arguments);

        #endregion

        #region Functions

          /// <summary>
          /// Asks the native runtime whether instances of `GKTurnBasedMatch` respond to the named
          /// selector; `ClassExists` uses it with `init`.
          /// </summary>
          public static bool InstancesRespondToSelector(string selectorName) { return NSObject.UP_NSObject_instancesRespondToSelector("GKTurnBasedMatch", selectorName); }

          /// <summary>
          /// Static, so there is no `Uuid`. The request is passed by its uuid, or as an empty
          /// string when null. The handler is stored with a null owner, and the call returns at
          /// once; the result arrives later through the dispatcher below.
          /// </summary>
          public static void FindMatch(GKMatchRequest request, Action<GKTurnBasedMatch, NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_findMatchForRequest_withCompletionHandler_((request != null ? ((_IosBaseClass) request).Uuid : ""), (completionHandler != null ? _CallbackCache._Add(_findMatchForRequest_withCompletionHandler__completionHandler_callback, completionHandler, null) : ""));; 
          }

          /// <summary>
          /// Called with the handler stored in `FindMatch` and the native reply's arguments. It
          /// returns null at once, and the handler then runs on the main thread through
          /// `CoreXT.RunOnMainThread`, so it may run after this method has returned.
          /// </summary>
          private static object _findMatchForRequest_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               // The cast assumes the stored delegate is an `Action<GKTurnBasedMatch, NSError>`,
               // as `FindMatch` registered it; any other type gives null, and the call below would
               // then throw.
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<GKTurnBasedMatch, NSError>;
                   // The reply must hold the keys `match` and `error`, because the dictionary
                   // indexer throws on a missing key. Each value is a uuid that is turned into a
                   // wrapper through the object cache.
                   var match = _ObjectCache._Create(typeof (GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(match, error);
              });
              return null; 
          }

          /// <summary>
          /// Static, like `FindMatch`, and registers the handler with a null owner; the list of
          /// matches comes back as one serialized value.
          /// </summary>
          public static void LoadMatches(Action<object[], NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_loadMatchesWithCompletionHandler_((completionHandler != null ? _CallbackCache._Add(_loadMatchesWithCompletionHandler__completionHandler_callback, completionHandler, null) : ""));; 
          }

          private static object _loadMatchesWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<object[], NSError>;
                   // `args["matches"]` goes to `_Deserialize` without a string cast; if the result
                   // is not an array, `matches` is null.
                   var matches = _Serializer._Deserialize(args["matches"]) as object[];
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(matches, error);
              });
              return null; 
          }

          /// <summary>
          /// `matchID` is passed as given. A null is not turned into an empty string here, unlike
          /// the object arguments elsewhere.
          /// </summary>
          public static void LoadMatch(string matchID, Action<GKTurnBasedMatch, NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_loadMatchWithID_withCompletionHandler_(matchID, (completionHandler != null ? _CallbackCache._Add(_loadMatchWithID_withCompletionHandler__completionHandler_callback, completionHandler, null) : ""));; 
          }

          private static object _loadMatchWithID_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<GKTurnBasedMatch, NSError>;
                   var match = _ObjectCache._Create(typeof (GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(match, error);
              });
              return null; 
          }

          /// <summary>
          /// Instance version of the pattern. `Uuid` names the native match, and `this` is stored
          /// in the callback cache next to the handler instead of null.
          /// </summary>
          public virtual void AcceptInvite(Action<GKTurnBasedMatch, NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_acceptInviteWithCompletionHandler_(Uuid, (completionHandler != null ? _CallbackCache._Add(_acceptInviteWithCompletionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          /// <summary>
          /// Builds the `match` and `error` wrappers from the reply exactly as the `FindMatch`
          /// dispatcher does.
          /// </summary>
          private static object _acceptInviteWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<GKTurnBasedMatch, NSError>;
                   var match = _ObjectCache._Create(typeof (GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(match, error);
              });
              return null; 
          }

          /// <summary>
          /// The handler receives only an `NSError`, so the reply needs an `error` key and nothing
          /// else.
          /// </summary>
          public virtual void DeclineInvite(Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_declineInviteWithCompletionHandler_(Uuid, (completionHandler != null ? _CallbackCache._Add(_declineInviteWithCompletionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _declineInviteWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   // A reply with no error carries an `error` value that the cache maps to no
                   // object, and `as NSError` then yields null; the handler sees a null error.
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// The match data is passed by its `NSData` uuid, or as an empty string when null. The
          /// match itself is named by this wrapper's `Uuid`.
          /// </summary>
          public virtual void EndMatchInTurn(NSData matchData, Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_endMatchInTurnWithMatchData_completionHandler_(Uuid, (matchData != null ? ((_IosBaseClass) matchData).Uuid : ""), (completionHandler != null ? _CallbackCache._Add(_endMatchInTurnWithMatchData_completionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _endMatchInTurnWithMatchData_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// Also sends `scores` and `achievements`, each serialized to one string with
          /// `_Serializer._Serialize` before the native call.
          /// </summary>
          public virtual void EndMatchInTurn(NSData matchData, object[] scores, object[] achievements, Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_endMatchInTurnWithMatchData_scores_achievements_completionHandler_(Uuid, (matchData != null ? ((_IosBaseClass) matchData).Uuid : ""), _Serializer._Serialize(scores), _Serializer._Serialize(achievements), (completionHandler != null ? _CallbackCache._Add(_endMatchInTurnWithMatchData_scores_achievements_completionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _endMatchInTurnWithMatchData_scores_achievements_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// Hands the turn to one participant. The participant and the match data are each sent by
          /// uuid, or as an empty string when null.
          /// </summary>
          public virtual void EndTurn(GKTurnBasedParticipant nextParticipant, NSData matchData, Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_endTurnWithNextParticipant_matchData_completionHandler_(Uuid, (nextParticipant != null ? ((_IosBaseClass) nextParticipant).Uuid : ""), (matchData != null ? ((_IosBaseClass) matchData).Uuid : ""), (completionHandler != null ? _CallbackCache._Add(_endTurnWithNextParticipant_matchData_completionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _endTurnWithNextParticipant_matchData_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// Hands the turn to a list of participants, serialized as one string, and passes
          /// `timeout` unchanged; for example, `GKTurnTimeoutDefault` sends 604800.
          /// </summary>
          public virtual void EndTurn(object[] nextParticipants, double timeout, NSData matchData, Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_endTurnWithNextParticipants_turnTimeout_matchData_completionHandler_(Uuid, _Serializer._Serialize(nextParticipants), timeout, (matchData != null ? ((_IosBaseClass) matchData).Uuid : ""), (completionHandler != null ? _CallbackCache._Add(_endTurnWithNextParticipants_turnTimeout_matchData_completionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _endTurnWithNextParticipants_turnTimeout_matchData_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// Asks native code to fetch the match data; the result comes back through the handler,
          /// not through the `matchData` property.
          /// </summary>
          public virtual void LoadMatchData(Action<NSData, NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_loadMatchDataWithCompletionHandler_(Uuid, (completionHandler != null ? _CallbackCache._Add(_loadMatchDataWithCompletionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _loadMatchDataWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSData, NSError>;
                   // The reply's `matchData` value is a uuid that becomes an `NSData` wrapper, or
                   // null through `as` if the cache returns another type.
                   var matchData = _ObjectCache._Create(typeof (NSData), args["matchData"] as string) as NSData;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(matchData, error);
              });
              return null; 
          }

          /// <summary>
          /// The outcome enum is cast to int for native code; the next participant and the match
          /// data travel by uuid, or as an empty string when null.
          /// </summary>
          public virtual void ParticipantQuitInTurn(GKTurnBasedMatchOutcome matchOutcome, GKTurnBasedParticipant nextParticipant, NSData matchData, Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_participantQuitInTurnWithOutcome_nextParticipant_matchData_completionHandler_(Uuid, (int) matchOutcome, (nextParticipant != null ? ((_IosBaseClass) nextParticipant).Uuid : ""), (matchData != null ? ((_IosBaseClass) matchData).Uuid : ""), (completionHandler != null ? _CallbackCache._Add(_participantQuitInTurnWithOutcome_nextParticipant_matchData_completionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _participantQuitInTurnWithOutcome_nextParticipant_matchData_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// Overload that takes a serialized list of next participants and a timeout in place of a
          /// single participant.
          /// </summary>
          public virtual void ParticipantQuitInTurn(GKTurnBasedMatchOutcome matchOutcome, object[] nextParticipants, double timeout, NSData matchData, Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_participantQuitInTurnWithOutcome_nextParticipants_turnTimeout_matchData_completionHandler_(Uuid, (int) matchOutcome, _Serializer._Serialize(nextParticipants), timeout, (matchData != null ? ((_IosBaseClass) matchData).Uuid : ""), (completionHandler != null ? _CallbackCache._Add(_participantQuitInTurnWithOutcome_nextParticipants_turnTimeout_matchData_completionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _participantQuitInTurnWithOutcome_nextParticipants_turnTimeout_matchData_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// Sends only the match uuid and the outcome; it passes no participant and no match data,
          /// unlike the in-turn versions.
          /// </summary>
          public virtual void ParticipantQuitOutOfTurn(GKTurnBasedMatchOutcome matchOutcome, Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_participantQuitOutOfTurnWithOutcome_withCompletionHandler_(Uuid, (int) matchOutcome, (completionHandler != null ? _CallbackCache._Add(_participantQuitOutOfTurnWithOutcome_withCompletionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _participantQuitOutOfTurnWithOutcome_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// The handler gets a new match wrapper built from the reply's `match` uuid; whether that
          /// is the same wrapper instance as `this` depends on `_ObjectCache`.
          /// </summary>
          public virtual void Rematch(Action<GKTurnBasedMatch, NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_rematchWithCompletionHandler_(Uuid, (completionHandler != null ? _CallbackCache._Add(_rematchWithCompletionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _rematchWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<GKTurnBasedMatch, NSError>;
                   // Same conversion as in the `FindMatch` dispatcher: the `match` and `error`
                   // uuids become wrappers through the cache.
                   var match = _ObjectCache._Create(typeof (GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(match, error);
              });
              return null; 
          }

          /// <summary>
          /// Sends only the match uuid; the handler is told of failure through the `error`
          /// argument.
          /// </summary>
          public virtual void Remove(Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_removeWithCompletionHandler_(Uuid, (completionHandler != null ? _CallbackCache._Add(_removeWithCompletionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _removeWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// Sends the match data by uuid alongside the match uuid; only an error comes back.
          /// </summary>
          public virtual void SaveCurrentTurn(NSData matchData, Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_saveCurrentTurnWithMatchData_completionHandler_(Uuid, (matchData != null ? ((_IosBaseClass) matchData).Uuid : ""), (completionHandler != null ? _CallbackCache._Add(_saveCurrentTurnWithMatchData_completionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _saveCurrentTurnWithMatchData_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// The match data goes by uuid, and the resolved exchanges are serialized into a single
          /// string.
          /// </summary>
          public virtual void SaveMergedMatchData(NSData matchData, object[] exchanges, Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_saveMergedMatchData_withResolvedExchanges_completionHandler_(Uuid, (matchData != null ? ((_IosBaseClass) matchData).Uuid : ""), _Serializer._Serialize(exchanges), (completionHandler != null ? _CallbackCache._Add(_saveMergedMatchData_withResolvedExchanges_completionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _saveMergedMatchData_withResolvedExchanges_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// `participants` and `arguments` are each serialized, `data` goes by uuid, `key` is
          /// passed as a plain string, and `timeout` is passed unchanged.
          /// </summary>
          public virtual void SendExchangeToParticipants(object[] participants, NSData data, string key, object[] arguments, double timeout, Action<GKTurnBasedExchange, NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_sendExchangeToParticipants_data_localizableMessageKey_arguments_timeout_completionHandler_(Uuid, _Serializer._Serialize(participants), (data != null ? ((_IosBaseClass) data).Uuid : ""), key, _Serializer._Serialize(arguments), timeout, (completionHandler != null ? _CallbackCache._Add(_sendExchangeToParticipants_data_localizableMessageKey_arguments_timeout_completionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _sendExchangeToParticipants_data_localizableMessageKey_arguments_timeout_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<GKTurnBasedExchange, NSError>;
                   // The reply must hold an `exchange` key whose uuid becomes a
                   // `GKTurnBasedExchange` wrapper through the object cache.
                   var exchange = _ObjectCache._Create(typeof (GKTurnBasedExchange), args["exchange"] as string) as GKTurnBasedExchange;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(exchange, error);
              });
              return null; 
          }

          /// <summary>
          /// Same argument handling as `SendExchangeToParticipants`, but without data or a timeout;
          /// the handler receives only an error.
          /// </summary>
          public virtual void SendReminderToParticipants(object[] participants, string key, object[] arguments, Action<NSError> completionHandler)
          {
              UP_GKTurnBasedMatch_sendReminderToParticipants_localizableMessageKey_arguments_completionHandler_(Uuid, _Serializer._Serialize(participants), key, _Serializer._Serialize(arguments), (completionHandler != null ? _CallbackCache._Add(_sendReminderToParticipants_localizableMessageKey_arguments_completionHandler__completionHandler_callback, completionHandler, this) : ""));; 
          }

          private static object _sendReminderToParticipants_localizableMessageKey_arguments_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
          {
               CoreXT.RunOnMainThread(()=>{var callback = _callbackGeneric as Action<NSError>;
                   var error = _ObjectCache._Create(typeof (NSError), args["error"] as string) as NSError;
                   callback(error);
              });
              return null; 
          }

          /// <summary>
          /// The only instance method here that takes no handler. It returns as soon as the native
          /// call returns, and `arguments` is serialized like the other arrays.
          /// </summary>
          public virtual void SetLocalizableMessage(string key, object[] arguments)
          {
              UP_GKTurnBasedMatch_setLocalizableMessageWithKey_arguments_(Uuid, key, _Serializer._Serialize(arguments));; 
          }

        #endregion
    }
}
