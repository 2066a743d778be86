/*
 * Shows a GameKit notification banner through native entry points and runs an optional completion
 * callback when the native side reports back. A non-null completion Action is registered in
 * _CallbackCache together with a static dispatcher, and only the returned string key crosses into
 * native code. When that dispatcher is called, it takes the stored Action and runs it through
 * CoreXT.RunOnMainThread. The instance constructors only create or attach the proxy, because
 * banners are shown through the two static ShowBanner overloads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.GameKit
{
  public class GKNotificationBanner : NSObject
  {
    static GKNotificationBanner()
    {
      // Reading _GameKitInit._initialized makes that class's static initialization run before this
      // type is used; the branch itself does nothing.
      if (_GameKitInit._initialized)
      {}
    }
    
    // Constructor used by helpers that create new C# proxy objects to back existing Obj-c objects
    public GKNotificationBanner(_IosBaseClass._NewHelper helper) : base(helper) {}
    // Constructor used by helpers that create new C# proxy objects to back new Obj-c objects
    public GKNotificationBanner(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
    {
      _Init("GKNotificationBanner", uuid);
    }
    public GKNotificationBanner() : base(_IosBaseClass._newHelper)
    {
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("GKNotificationBanner");
      // A null or empty uuid means native allocation failed, so the proxy is left without a native
      // object instead of calling _Init.
      if (uuid != null && uuid.Length > 0)
        _Init("GKNotificationBanner", uuid);
      else
        _uuid = null;
    }
    public static bool ClassExists
    {
      get { return InstancesRespondToSelector("init"); }
    }
    
    public static bool InstancesRespondToSelector(string selectorName)
    {
      return NSObject.UP_NSObject_instancesRespondToSelector("GKNotificationBanner", selectorName);
    }
    
    [DllImport ("__Internal", EntryPoint="UP_GKNotificationBanner_showBannerWithTitle_message_completionHandler_")]
    protected static extern void UP_GKNotificationBanner_showBannerWithTitle_message_completionHandler_(string title, string message, string completionHandler);
    /// <summary>
    /// A null completionHandler is sent as an empty string, so nothing is registered in the
    /// callback cache; otherwise the cache key is sent in its place.
    /// </summary>
    public static void ShowBanner(string title, string message, System.Action completionHandler)
    {
      UP_GKNotificationBanner_showBannerWithTitle_message_completionHandler_(title, message, completionHandler != null ? _CallbackCache._Add(_showBannerWithTitle_message_completionHandler__completionHandler_callback, completionHandler) : "");
    }
    /// <summary>
    /// The args dictionary is not read because the completion Action takes no parameters; the
    /// method returns null as soon as the invocation has been handed to the main thread.
    /// </summary>
    static object _showBannerWithTitle_message_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(() => {
        System.Action callback = _callbackGeneric as System.Action;
        callback.Invoke();
      });
      return null;
    }
    
    [DllImport ("__Internal", EntryPoint="UP_GKNotificationBanner_showBannerWithTitle_message_duration_completionHandler_")]
    protected static extern void UP_GKNotificationBanner_showBannerWithTitle_message_duration_completionHandler_(string title, string message, double duration, string completionHandler);
    /// <summary>
    /// This overload matches the previous one, except that duration is passed to native code
    /// unchanged as a double.
    /// </summary>
    public static void ShowBanner(string title, string message, double duration, System.Action completionHandler)
    {
      UP_GKNotificationBanner_showBannerWithTitle_message_duration_completionHandler_(title, message, duration, completionHandler != null ? _CallbackCache._Add(_showBannerWithTitle_message_duration_completionHandler__completionHandler_callback, completionHandler) : "");
    }
    static object _showBannerWithTitle_message_duration_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(() => {
        System.Action callback = _callbackGeneric as System.Action;
        callback.Invoke();
      });
      return null;
    }
  }
}
