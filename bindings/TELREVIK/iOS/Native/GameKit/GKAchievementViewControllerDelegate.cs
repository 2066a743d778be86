using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.GameKit{
  ///<summary>
  ///Auto-generated class based on the GKAchievementViewControllerDelegate iOS class.
  ///</summary>
  public abstract class GKAchievementViewControllerDelegate : _IosBaseDelegate{
    /// <summary>
    /// Forces _GameKitInit's static initialization before this type is used.
    /// </summary>
    static GKAchievementViewControllerDelegate()
    {
      if(_GameKitInit._initialized) {
      }
    }


#region Externs

    [DllImport ("__Internal")] protected static extern void UP_GKAchievementViewControllerDelegate_set__achievementViewControllerDidFinish__handler(string objUuid, string value);

#endregion

#region Constructors

    /// <summary>
    /// The string passed here names the native class that backs this delegate.
    /// </summary>
    public GKAchievementViewControllerDelegate() : base (_IosBaseClass._newHelper, "UP_GKAchievementViewControllerDelegate") {
    }
    protected GKAchievementViewControllerDelegate(_IosBaseClass._NewHelper helper, string className) : base (helper, className) {
    }
#endregion
    

    /// <summary>
    /// This is an abstract method. There is no implementation and it must be overridden in a child class. It is invoked when DidFinish is occurs.
    /// </summary>
    ///<param name="viewController">
    ///: GameKit.GKAchievementViewController
    ///</param>
    public abstract void DidFinish( TELREVIK.iOS.Native.GameKit.GKAchievementViewController viewController);
#region Callbacks / Event handlers

    private Action<TELREVIK.iOS.Native.GameKit.GKAchievementViewController> _achievementViewControllerDidFinish__handler_ref;
    /// <summary>
    /// Write-only. Assigning stores the handler in _CallbackCache with this delegate as target and
    /// gives native code the resulting id. Null sends an empty string.
    /// </summary>
    private Action<TELREVIK.iOS.Native.GameKit.GKAchievementViewController> _achievementViewControllerDidFinish__handler {
      set {
        UP_GKAchievementViewControllerDelegate_set__achievementViewControllerDidFinish__handler(Uuid, (value!=null) ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__achievementViewControllerDidFinish__handler_value_callback), value, this) : "");
      }
    }

    /// <summary>
    /// We have a problem with C# delegates being thrown away
    /// because they are immediately converted into function pointers.
    /// In these cases, we have to prevent C# from disposing of the
    /// delegate object until iOS is done with it.
    /// </summary>
    protected override void _InitImplementedMethods() {
      // Base setup runs first. The field is then filled before the setter registers it, so the
      // delegate is referenced from managed code before native code can call it.
      base._InitImplementedMethods();
      _achievementViewControllerDidFinish__handler_ref = new Action<TELREVIK.iOS.Native.GameKit.GKAchievementViewController>(DidFinish);
      _achievementViewControllerDidFinish__handler = _achievementViewControllerDidFinish__handler_ref;
    }
    private static object _set__achievementViewControllerDidFinish__handler_value_callback (Delegate _callbackGeneric, Dictionary<string, object> args) {
      // The native id in "viewController" is resolved to a wrapper, and DidFinish runs on the main
      // thread.
      CoreXT.RunOnMainThread(() => {
              var cb = _callbackGeneric as Action<TELREVIK.iOS.Native.GameKit.GKAchievementViewController>;
              TELREVIK.iOS.Native.GameKit.GKAchievementViewController viewController = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.GameKit.GKAchievementViewController), args["viewController"] as string) as TELREVIK.iOS.Native.GameKit.GKAchievementViewController;
              cb(viewController);
      });
      return null;
    }
#endregion
  }
}
