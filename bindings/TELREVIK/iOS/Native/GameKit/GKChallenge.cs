using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit{
  ///<summary>
  ///Auto-generated class based on the GKChallenge iOS class.
  ///</summary>
  public class GKChallenge : NSObject{
    /// <summary>
    /// Forces _GameKitInit's static initialization before this type is used.
    /// </summary>
    static GKChallenge()
    {
      if(_GameKitInit._initialized) {
      }
    }


#region Externs

    [DllImport ("__Internal")] protected static extern void UP_GKChallenge_loadReceivedChallengesWithCompletionHandler_(string completionHandler);
    [DllImport ("__Internal")] protected static extern double UP_GKChallenge_get_completionDate(string objUuid);
    [DllImport ("__Internal")] protected static extern double UP_GKChallenge_get_issueDate(string objUuid);
    [DllImport ("__Internal")] protected static extern string UP_GKChallenge_get_issuingPlayerID(string objUuid);
    [DllImport ("__Internal")] protected static extern string UP_GKChallenge_get_message(string objUuid);
    [DllImport ("__Internal")] protected static extern string UP_GKChallenge_get_receivingPlayerID(string objUuid);
    [DllImport ("__Internal")] protected static extern int UP_GKChallenge_get_state(string objUuid);
    [DllImport ("__Internal")] protected static extern void UP_GKChallenge_decline(string objUuid);

#endregion

#region Constructors

    public GKChallenge(_IosBaseClass._NewHelper helper) : base (helper) { }
    public GKChallenge(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
      _Init("GKChallenge", uuid);
    }
    public GKChallenge() : base (_IosBaseClass._newHelper) {
      string uuid = UP_NSObject_alloc_init("GKChallenge");
      if(uuid != null && uuid.Length > 0) {
        _Init("GKChallenge", uuid);
      } else {
        _uuid = null;
      }
    }
#endregion


#region Properties

    /// <summary>
    /// When the challenge was completed.
    /// </summary>
    public virtual DateTime completionDate {
      get {
      	// Native code returns seconds since the Unix epoch. The epoch DateTime has Unspecified
      	// kind, which ToLocalTime treats as UTC. For example, 3600 gives one hour past the epoch
      	// in UTC, then shifted to the device's time zone.
      	DateTime posix = new DateTime(1970, 1, 1).AddSeconds(UP_GKChallenge_get_completionDate(Uuid));
      	return posix.ToLocalTime();
      }
    }

    /// <summary>
    /// When the challenge was issued.
    /// </summary>
    public virtual DateTime issueDate {
      get {
      	// Same conversion as completionDate: epoch seconds, read as UTC, then shifted to local
      	// time.
      	DateTime posix = new DateTime(1970, 1, 1).AddSeconds(UP_GKChallenge_get_issueDate(Uuid));
      	return posix.ToLocalTime();
      }
    }

    /// <summary>
    /// The player who issued the challenge.
    /// </summary>
    public virtual string issuingPlayerID {
      get {
        return UP_GKChallenge_get_issuingPlayerID(Uuid);
      }
    }

    /// <summary>
    /// The message associated with the challenge.
    /// </summary>
    public virtual string message {
      get {
        return UP_GKChallenge_get_message(Uuid);
      }
    }

    /// <summary>
    /// The player who the challenge was issued to.
    /// </summary>
    public virtual string receivingPlayerID {
      get {
        return UP_GKChallenge_get_receivingPlayerID(Uuid);
      }
    }

    /// <summary>
    /// Current state of the challenge.
    /// </summary>
    public virtual TELREVIK.iOS.Native.GameKit.GKChallengeState state {
      get {
      	// Cast with no range check. See GKChallengeState.
      	int storage = UP_GKChallenge_get_state(Uuid);
      	return (TELREVIK.iOS.Native.GameKit.GKChallengeState) storage;
      }
    }
#endregion

    /// <summary>
    /// Does the iOS Objective-C class implement a certain method?
    /// </summary>
    public static bool InstancesRespondToSelector (string selectorName) {return NSObject.UP_NSObject_instancesRespondToSelector("GKChallenge", selectorName);}

    /// <summary>
    /// Is class available on the current device?
    /// </summary>
    public static bool ClassExists {get{return InstancesRespondToSelector("init");}}

    /// <summary>
    /// Returns all current challenges received by the local player.
    /// </summary>
    public static void LoadReceivedChallenges(Action<object[],  NSError> completionHandler) {
      // A null handler is sent as an empty string. Otherwise the handler is cached with no target
      // because the call is static.
      UP_GKChallenge_loadReceivedChallengesWithCompletionHandler_((completionHandler!=null) ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_loadReceivedChallengesWithCompletionHandler__completionHandler_callback), completionHandler, null) : "");
    }

    /// <summary>
    /// Completion callback
    /// </summary>
    private static object _loadReceivedChallengesWithCompletionHandler__completionHandler_callback (Delegate _callbackGeneric, Dictionary<string, object> args) {
      // Runs on the main thread. "challenges" and "error" must both be present in args, or the
      // indexer throws inside the lambda.
      CoreXT.RunOnMainThread(() => {
              var cb = _callbackGeneric as Action<object[],  NSError>;
              // Elements arrive as plain objects and callers must cast them. A value that is not
              // an array becomes null.
              object[] challenges = _Serializer._Deserialize(args["challenges"]) as object[];
              NSError error = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as NSError;
              cb(challenges, error);
      });
      return null;
    }

    /// <summary>
    /// Notify the issuer that the receiver has declined the challenge.
    /// </summary>
    public virtual void Decline() {
      // Sends only this object's id. Nothing reports whether the decline succeeded.
      UP_GKChallenge_decline(Uuid);
    }

  }
}
