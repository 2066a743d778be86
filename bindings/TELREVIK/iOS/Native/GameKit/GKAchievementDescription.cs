using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.GameKit{
  ///<summary>
  ///Auto-generated class based on the GKAchievementDescription iOS class.
  ///</summary>
  public class GKAchievementDescription : NSObject{
    /// <summary>
    /// Reading the flag forces _GameKitInit's static initialization to run before this type is
    /// first used. The empty body is enough for that, and removing the read drops the guarantee.
    /// </summary>
    static GKAchievementDescription()
    {
      if(_GameKitInit._initialized) {
      }
    }


#region Externs

    [DllImport ("__Internal")] protected static extern string UP_GKAchievementDescription_incompleteAchievementImage();
    [DllImport ("__Internal")] protected static extern void UP_GKAchievementDescription_loadAchievementDescriptionsWithCompletionHandler_(string completionHandler);
    [DllImport ("__Internal")] protected static extern string UP_GKAchievementDescription_placeholderCompletedAchievementImage();
    [DllImport ("__Internal")] protected static extern string UP_GKAchievementDescription_get_achievedDescription(string objUuid);
    [DllImport ("__Internal")] protected static extern string UP_GKAchievementDescription_get_groupIdentifier(string objUuid);
    [DllImport ("__Internal")] protected static extern bool UP_GKAchievementDescription_get_hidden(string objUuid);
    [DllImport ("__Internal")] protected static extern string UP_GKAchievementDescription_get_identifier(string objUuid);
    [DllImport ("__Internal")] protected static extern string UP_GKAchievementDescription_get_image(string objUuid);
    [DllImport ("__Internal")] protected static extern int UP_GKAchievementDescription_get_maximumPoints(string objUuid);
    [DllImport ("__Internal")] protected static extern bool UP_GKAchievementDescription_get_replayable(string objUuid);
    [DllImport ("__Internal")] protected static extern string UP_GKAchievementDescription_get_title(string objUuid);
    [DllImport ("__Internal")] protected static extern string UP_GKAchievementDescription_get_unachievedDescription(string objUuid);
    [DllImport ("__Internal")] protected static extern void UP_GKAchievementDescription_loadImageWithCompletionHandler_(string objUuid, string completionHandler);

#endregion

#region Constructors

    /// <summary>
    /// Binds no native object. The caller or a subclass must call _Init before any property is
    /// read.
    /// </summary>
    public GKAchievementDescription(_IosBaseClass._NewHelper helper) : base (helper) { }
    public GKAchievementDescription(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
      _Init("GKAchievementDescription", uuid);
    }
    /// <summary>
    /// Allocates a fresh native instance. If allocation returns null or an empty id, _uuid stays
    /// null and the wrapper is bound to nothing.
    /// </summary>
    public GKAchievementDescription() : base (_IosBaseClass._newHelper) {
      string uuid = UP_NSObject_alloc_init("GKAchievementDescription");
      if(uuid != null && uuid.Length > 0) {
        _Init("GKAchievementDescription", uuid);
      } else {
        _uuid = null;
      }
    }
#endregion


#region Properties

    /// <summary>
    /// Description shown when an achievement is completed.
    /// </summary>
    public virtual string achievedDescription {
      // No value is cached here. Every property read crosses into native code with this object's
      // Uuid.
      get {
        return UP_GKAchievementDescription_get_achievedDescription(Uuid);
      }
    }

    /// <summary>
    /// The group the achievement belongs to.
    /// </summary>
    public virtual string groupIdentifier {
      get {
        return UP_GKAchievementDescription_get_groupIdentifier(Uuid);
      }
    }

    /// <summary>
    /// If true, the achievement is not shown until it is completed.
    /// </summary>
    public virtual bool hidden {
      get {
        return UP_GKAchievementDescription_get_hidden(Uuid);
      }
    }

    /// <summary>
    /// The application defined string used to identify this achievement.
    /// </summary>
    public virtual string identifier {
      get {
        return UP_GKAchievementDescription_get_identifier(Uuid);
      }
    }

    /// <summary>
    /// The image. Sometimes used when generating challenges. (Read Only)
    /// </summary>
    public virtual UIImage image {
      get {
        // The native side returns an object id rather than the image. _ObjectCache turns that id
        // into a UIImage wrapper, and the "as" cast yields null if the wrapper is of another type.
        string uuid = UP_GKAchievementDescription_get_image(Uuid);
        return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIImage), uuid) as TELREVIK.iOS.Native.UIKit.UIImage;
      }
    }

    /// <summary>
    /// Maximum score achievable in this achievement.
    /// </summary>
    public virtual int maximumPoints {
      get {
        return UP_GKAchievementDescription_get_maximumPoints(Uuid);
      }
    }

    /// <summary>
    /// If true, the achievement can be completed more than once.
    /// </summary>
    public virtual bool replayable {
      get {
        return UP_GKAchievementDescription_get_replayable(Uuid);
      }
    }

    /// <summary>
    /// The localized title of this achievement
    /// </summary>
    public virtual string title {
      get {
        return UP_GKAchievementDescription_get_title(Uuid);
      }
    }

    /// <summary>
    /// Description shown when an achievement is not completed.
    /// </summary>
    public virtual string unachievedDescription {
      get {
        return UP_GKAchievementDescription_get_unachievedDescription(Uuid);
      }
    }
#endregion

    /// <summary>
    /// Does the iOS Objective-C class implement a certain method?
    /// </summary>
    public static bool InstancesRespondToSelector (string selectorName) {return NSObject.UP_NSObject_instancesRespondToSelector("GKAchievementDescription", selectorName);}

    /// <summary>
    /// Is class available on the current device?
    /// </summary>
    public static bool ClassExists {get{return InstancesRespondToSelector("init");}}

    /// <summary>
    /// Shows image that represents an achievement that has not been achieved.
    /// </summary>
    public static TELREVIK.iOS.Native.UIKit.UIImage IncompleteAchievementImage() {
      // Static, so no instance id is sent. The returned id is wrapped the same way as the image
      // property.
      string uuid = UP_GKAchievementDescription_incompleteAchievementImage();
      return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIImage), uuid) as TELREVIK.iOS.Native.UIKit.UIImage;
    }

    /// <summary>
    /// Loads the complete list of achievement descriptions. Dispatches the descriptions array or an NSError object if an error occurred.
    /// </summary>
    public static void LoadAchievementDescriptions(Action<object[],  NSError> completionHandler) {
      // A null handler is sent as an empty string so native code gets no callback id. Otherwise
      // the handler is stored in _CallbackCache under the id it returns, with no target object
      // because the call is static.
      UP_GKAchievementDescription_loadAchievementDescriptionsWithCompletionHandler_((completionHandler!=null) ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_loadAchievementDescriptionsWithCompletionHandler__completionHandler_callback), completionHandler, null) : "");
    }

    /// <summary>
    /// Completion callback
    /// </summary>
    private static object _loadAchievementDescriptionsWithCompletionHandler__completionHandler_callback (Delegate _callbackGeneric, Dictionary<string, object> args) {
      // Both key lookups run inside the lambda on the main thread, not on the thread that
      // delivered the result. The args dictionary must hold both "descriptions" and "error", or
      // the indexer throws there. The function returns null to the native caller at once.
      CoreXT.RunOnMainThread(() => {
              // The cached delegate must be exactly Action<object[], NSError>, as registered
              // above, or this cast yields null.
              var cb = _callbackGeneric as Action<object[],  NSError>;
              // Elements arrive as plain objects and callers must cast them. A deserialized value
              // that is not an array becomes null.
              object[] descriptions = _Serializer._Deserialize(args["descriptions"]) as object[];
              NSError error = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as NSError;
              cb(descriptions, error);
      });
      return null;
    }

    /// <summary>
    /// Shows image that represents a completed achievement.
    /// </summary>
    public static TELREVIK.iOS.Native.UIKit.UIImage PlaceholderCompletedAchievementImage() {
      // Same id-to-wrapper pattern as IncompleteAchievementImage.
      string uuid = UP_GKAchievementDescription_placeholderCompletedAchievementImage();
      return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIImage), uuid) as TELREVIK.iOS.Native.UIKit.UIImage;
    }

    /// <summary>
    /// Loads the image of the achievement.
    /// </summary>
    public virtual void LoadImage(Action<TELREVIK.iOS.Native.UIKit.UIImage,  NSError> completionHandler) {
      // Unlike the static loader, this passes the instance as the cache target, so the pending
      // callback stays tied to this description.
      UP_GKAchievementDescription_loadImageWithCompletionHandler_(Uuid, (completionHandler!=null) ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_loadImageWithCompletionHandler__completionHandler_callback), completionHandler, this) : "");
    }

    /// <summary>
    /// Completion callback
    /// </summary>
    private static object _loadImageWithCompletionHandler__completionHandler_callback (Delegate _callbackGeneric, Dictionary<string, object> args) {
      CoreXT.RunOnMainThread(() => {
              var cb = _callbackGeneric as Action<TELREVIK.iOS.Native.UIKit.UIImage,  NSError>;
              // An "image" value that is not a string is passed on as null.
              TELREVIK.iOS.Native.UIKit.UIImage image = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIImage), args["image"] as string) as TELREVIK.iOS.Native.UIKit.UIImage;
              NSError error = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as NSError;
              cb(image, error);
      });
      return null;
    }

  }
}
