/*
 * Wraps a native GameKit achievement view controller, held by a uuid string, and exposes its
 * delegate plus a DidFinish event. The first subscription to DidFinish creates one private
 * delegate object, installs it as the native achievementDelegate and adds the handler to that
 * delegate's multicast field. When the native side calls the delegate's DidFinish, every
 * subscribed handler runs with EventArgs.Empty. Constructors either wrap an existing uuid or
 * allocate a new native instance.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.GameKit{
  ///<summary>
  ///Auto-generated class based on the GKAchievementViewController iOS class.
  ///</summary>
  public class GKAchievementViewController : GKGameCenterViewController{
    static GKAchievementViewController()
    {
      // Reading _GameKitInit._initialized makes the runtime initialize _GameKitInit before this
      // class is used; the read is the condition's only effect.
      if(_GameKitInit._initialized) {
      }
    }


#region Events

    /// <summary>
    /// Turns the abstract DidFinish callback into a C# multicast event, so several subscribers can
    /// share one native delegate.
    /// </summary>
    internal class _GKAchievementViewControllerDelegate : GKAchievementViewControllerDelegate {
      public override void DidFinish( GKAchievementViewController viewController) {
          // With no subscribers left the call does nothing.
          if(_DidFinishHandlers != null) _DidFinishHandlers(viewController, EventArgs.Empty);
      }
      internal EventHandler<EventArgs> _DidFinishHandlers;
    }
    /// <summary>
    /// Keeping this field references the delegate from managed code for as long as it is installed
    /// natively.
    /// </summary>
    private GKAchievementViewController._GKAchievementViewControllerDelegate _achievementDelegate;

    /// <summary>
    /// Register a handler to be alerted when DidFinish event occurs
    /// </summary>
    ///<param name="viewController">
    ///: GameKit.GKAchievementViewController
    ///</param>
    public event EventHandler<EventArgs> DidFinish {
      add {
        if(_achievementDelegate == null) {
          _achievementDelegate = new _GKAchievementViewControllerDelegate();
        }
        // If the native delegate has been replaced, for example by assigning achievementDelegate
        // directly, this reinstalls the private one so the new handler will fire.
        if (achievementDelegate != _achievementDelegate) {
          achievementDelegate = _achievementDelegate;
        }
        _achievementDelegate._DidFinishHandlers += value;
      }
      remove {
        // Removing the last handler leaves the delegate installed, so its DidFinish then does
        // nothing.
        if(_achievementDelegate != null) _achievementDelegate._DidFinishHandlers -= value;
      }
    }
#endregion

#region Externs

    [DllImport ("__Internal")] protected static extern string UP_GKAchievementViewController_get_achievementDelegate(string objUuid);
    [DllImport ("__Internal")] protected static extern void UP_GKAchievementViewController_set_achievementDelegate(string objUuid, string value);

#endregion

#region Constructors

    public GKAchievementViewController(_IosBaseClass._NewHelper helper) : base (helper) { }
    public GKAchievementViewController(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
      _Init("GKAchievementViewController", uuid);
    }
    public GKAchievementViewController() : base (_IosBaseClass._newHelper) {
      string uuid = UP_NSObject_alloc_init("GKAchievementViewController");
      if(uuid != null && uuid.Length > 0) {
        _Init("GKAchievementViewController", uuid);
      } else {
        // A null or empty uuid means the native allocation failed, and this wrapper has no native
        // object behind it.
        _uuid = null;
      }
    }
#endregion


#region Properties

    /// <summary>
    /// delegate arg to GKAchievementViewControllerDelegate can be the UIViewController
    /// that owns this GKAchievementViewController or a 3rd party class
    /// </summary>
    public virtual GKAchievementViewControllerDelegate achievementDelegate {
      get {
        string uuid = UP_GKAchievementViewController_get_achievementDelegate(Uuid);
        // The returned uuid is turned into a wrapper through _ObjectCache.
        return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.GameKit.GKAchievementViewControllerDelegate), uuid) as TELREVIK.iOS.Native.GameKit.GKAchievementViewControllerDelegate;
      }
      set {
        // Null is sent as an empty string, which clears the native delegate.
        UP_GKAchievementViewController_set_achievementDelegate(Uuid, (value!=null) ? value.Uuid : "");
      }
    }
#endregion

    /// <summary>
    /// Does the iOS Objective-C class implement a certain method?
    /// </summary>
    public static bool InstancesRespondToSelector (string selectorName) {return NSObject.UP_NSObject_instancesRespondToSelector("GKAchievementViewController", selectorName);}

    /// <summary>
    /// Is class available on the current device?
    /// </summary>
    public static bool ClassExists {get{return InstancesRespondToSelector("init");}}
  }
}
