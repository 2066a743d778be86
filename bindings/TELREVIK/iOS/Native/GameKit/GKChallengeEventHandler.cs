/*
 * Wraps a native GameKit challenge event handler by its uuid. Delegate reads and writes the native
 * delegate by uuid, and ChallengeEventHandler() fetches the shared native instance and wraps it
 * through _ObjectCache.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit{
  ///<summary>
  ///Auto-generated class based on the GKChallengeEventHandler iOS class.
  ///</summary>
  public class GKChallengeEventHandler : NSObject{
    static GKChallengeEventHandler()
    {
      // Reading _GameKitInit._initialized makes the runtime initialize _GameKitInit first; the
      // empty body is all the condition does.
      if(_GameKitInit._initialized) {
      }
    }


#region Externs

    [DllImport ("__Internal")] protected static extern string UP_GKChallengeEventHandler_challengeEventHandler();
    [DllImport ("__Internal")] protected static extern string UP_GKChallengeEventHandler_get_delegate(string objUuid);
    [DllImport ("__Internal")] protected static extern void UP_GKChallengeEventHandler_set_delegate(string objUuid, string value);

#endregion

#region Constructors

    public GKChallengeEventHandler(_IosBaseClass._NewHelper helper) : base (helper) { }
    /// <summary>
    /// Wraps an existing native object by uuid and allocates nothing.
    /// </summary>
    public GKChallengeEventHandler(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
      _Init("GKChallengeEventHandler", uuid);
    }
    public GKChallengeEventHandler() : base (_IosBaseClass._newHelper) {
      string uuid = UP_NSObject_alloc_init("GKChallengeEventHandler");
      if(uuid != null && uuid.Length > 0) {
        _Init("GKChallengeEventHandler", uuid);
      } else {
        // A null or empty uuid leaves the wrapper without a native object.
        _uuid = null;
      }
    }
#endregion


#region Properties

    /// <summary>
    /// The delegate will be called when events occur.
    /// </summary>
    public virtual TELREVIK.iOS.Native.GameKit.GKChallengeEventHandlerDelegate Delegate {
      get {
        string uuid = UP_GKChallengeEventHandler_get_delegate(Uuid);
        // The native delegate is returned as a wrapper built from its uuid by _ObjectCache.
        return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.GameKit.GKChallengeEventHandlerDelegate), uuid) as TELREVIK.iOS.Native.GameKit.GKChallengeEventHandlerDelegate;
      }
      set {
        // Null is sent as an empty string, which clears the native delegate.
        UP_GKChallengeEventHandler_set_delegate(Uuid, (value!=null) ? value.Uuid : "");
      }
    }
#endregion

    /// <summary>
    /// Does the iOS Objective-C class implement a certain method?
    /// </summary>
    public static bool InstancesRespondToSelector (string selectorName) {return NSObject.UP_NSObject_instancesRespondToSelector("GKChallengeEventHandler", selectorName);}

    /// <summary>
    /// Is class available on the current device?
    /// </summary>
    public static bool ClassExists {get{return InstancesRespondToSelector("init");}}

    /// <summary>
    /// Returns the shared challenge event handler.
    /// </summary>
    public static TELREVIK.iOS.Native.GameKit.GKChallengeEventHandler ChallengeEventHandler() {
      string uuid = UP_GKChallengeEventHandler_challengeEventHandler();
      // The static accessor returns the wrapper that _ObjectCache builds from the native
      // instance's uuid.
      return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.GameKit.GKChallengeEventHandler), uuid) as TELREVIK.iOS.Native.GameKit.GKChallengeEventHandler;
    }

  }
}
