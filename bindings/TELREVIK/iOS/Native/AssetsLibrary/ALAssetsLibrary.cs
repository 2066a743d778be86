/*
 * Wraps a native iOS assets-library object for managed code, with each call routed through a
 * statically linked native function that takes the object's Uuid string as its first argument.
 * Managed arguments cross the boundary as strings: wrapped objects as their Uuid, dictionaries
 * through _Serializer, and delegates as keys returned by _CallbackCache._Add. A later native reply
 * reaches a private static callback with the stored delegate and an args dictionary, and the
 * callback turns handle strings back into wrapper objects through _ObjectCache._Create. It then
 * runs the user's delegate on the main thread. Notification events go through the shared
 * NSNotificationCenter wrapper, keyed by notification name and sender.
 */
namespace TELREVIK.iOS.Native.AssetsLibrary {
  /// <summary>
  /// The wrapper holds no state of its own; the native handle lives in the inherited Uuid and
  /// _uuid, and every instance method passes this.Uuid to native code.
  /// </summary>
  public class ALAssetsLibrary : TELREVIK.iOS.Native.Foundation.NSObject {

    /// <summary>
    /// These names are compared as exact strings, so a change to any literal stops it from matching
    /// the native side; only ALAssetsLibraryChangedNotification is used in this class, as the name
    /// behind Changed.
    /// </summary>
    public const string ErrorDomain = "ALAssetsLibraryErrorDomain";

    public const string ALAssetLibraryUpdatedAssetsKey = "ALAssetLibraryUpdatedAssetsKey";

    public const string ALAssetLibraryInsertedAssetGroupsKey = "ALAssetLibraryInsertedAssetGroupsKey";

    public const string ALAssetLibraryUpdatedAssetGroupsKey = "ALAssetLibraryUpdatedAssetGroupsKey";

    public const string ALAssetLibraryDeletedAssetGroupsKey = "ALAssetLibraryDeletedAssetGroupsKey";

    public const string ALAssetsLibraryChangedNotification = "ALAssetsLibraryChangedNotification";

    /// <summary>
    /// "__Internal" tells the runtime to resolve these entry points in the app binary itself, so
    /// each EntryPoint string must exactly match an exported native symbol or the first call throws
    /// EntryPointNotFoundException.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_authorizationStatus")]
    protected static extern int UP_ALAssetsLibrary_authorizationStatus();

    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_disableSharedPhotoStreamsSupport")]
    protected static extern void UP_ALAssetsLibrary_disableSharedPhotoStreamsSupport();

    /// <summary>
    /// Callback parameters are strings, not function pointers: the native side gets a cache key and
    /// sends replies back keyed by it, or gets "" when the managed delegate was null.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_addAssetsGroupAlbumWithName_resultBlock_failureBlock_")]
    protected static extern void UP_ALAssetsLibrary_addAssetsGroupAlbumWithName_resultBlock_failureBlock_(string objUuid, string name, string resultBlock, string failureBlock);

    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_assetForURL_resultBlock_failureBlock_")]
    protected static extern void UP_ALAssetsLibrary_assetForURL_resultBlock_failureBlock_(string objUuid, string assetURL, string resultBlock, string failureBlock);

    /// <summary>
    /// The group-type mask is passed through unchanged as a uint; the wrapper neither checks nor
    /// combines its bits.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_enumerateGroupsWithTypes_usingBlock_failureBlock_")]
    protected static extern void UP_ALAssetsLibrary_enumerateGroupsWithTypes_usingBlock_failureBlock_(string objUuid, uint types, string enumerationBlock, string failureBlock);

    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_groupForURL_resultBlock_failureBlock_")]
    protected static extern void UP_ALAssetsLibrary_groupForURL_resultBlock_failureBlock_(string objUuid, string groupURL, string resultBlock, string failureBlock);

    /// <summary>
    /// The return value is marshalled as System.Boolean with the default rules for a P/Invoke bool
    /// return.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_videoAtPathIsCompatibleWithSavedPhotosAlbum_")]
    protected static extern System.Boolean UP_ALAssetsLibrary_videoAtPathIsCompatibleWithSavedPhotosAlbum_(string objUuid, string videoPathURL);

    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_writeImageDataToSavedPhotosAlbum_metadata_completionBlock_")]
    protected static extern void UP_ALAssetsLibrary_writeImageDataToSavedPhotosAlbum_metadata_completionBlock_(string objUuid, string imageData, string metadata, string completionBlock);

    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_writeImageToSavedPhotosAlbum_metadata_completionBlock_")]
    protected static extern void UP_ALAssetsLibrary_writeImageToSavedPhotosAlbum_metadata_completionBlock_(string objUuid, string imageRef, string metadata, string completionBlock);

    /// <summary>
    /// Orientation crosses as a plain int, so the native side sees the enum's underlying number.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_writeImageToSavedPhotosAlbum_orientation_completionBlock_")]
    protected static extern void UP_ALAssetsLibrary_writeImageToSavedPhotosAlbum_orientation_completionBlock_(string objUuid, string imageRef, int orientation, string completionBlock);

    [System.Runtime.InteropServices.DllImport ("__Internal", EntryPoint = "UP_ALAssetsLibrary_writeVideoAtPathToSavedPhotosAlbum_completionBlock_")]
    protected static extern void UP_ALAssetsLibrary_writeVideoAtPathToSavedPhotosAlbum_completionBlock_(string objUuid, string videoPathURL, string completionBlock);

    /// <summary>
    /// Each add or remove calls DefaultCenter() again and passes the notification name, this
    /// instance as sender, and the handler, so removal has to hand over the same delegate object
    /// that was added for the matching entry to go.
    /// </summary>
    public event System.EventHandler<TELREVIK.iOS.Native.Foundation.NSNotificationEventArgs> Changed {
      add {
        TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver(ALAssetsLibraryChangedNotification, this, value);
      }
      remove {
        TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(ALAssetsLibraryChangedNotification, this, value);
      }
    }

    /// <summary>
    /// Unlike Changed, this passes null where the notification name goes, keeping this instance as
    /// the sender; what the center does with a null name is up to NSNotificationCenter.
    /// </summary>
    public event System.EventHandler<TELREVIK.iOS.Native.Foundation.NSNotificationEventArgs> AllNotifications {
      add {
        TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver(null, this, value);
      }
      remove {
        TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value);
      }
    }

    /// <summary>
    /// Holds events that leave out the sender rather than naming one instance, so they can be
    /// subscribed before any library object exists.
    /// </summary>
    public static class AllInstances {

      /// <summary>
      /// Uses the same notification name as the instance Changed event, with null in place of the
      /// sender, and removal likewise needs the very delegate that was added.
      /// </summary>
      public static event System.EventHandler<TELREVIK.iOS.Native.Foundation.NSNotificationEventArgs> Changed {
        add {
          TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().AddObserver(ALAssetsLibraryChangedNotification, null, value);
        }
        remove {
          TELREVIK.iOS.Native.Foundation.NSNotificationCenter.DefaultCenter().RemoveObserver(ALAssetsLibraryChangedNotification, null, value);
        }
      }

    }

    /// <summary>
    /// Reading the static field makes the runtime initialize _CoreExtrasInit before this class's
    /// static setup ends; the empty branch means the field's value changes nothing here.
    /// </summary>
    static ALAssetsLibrary() {
      if (TELREVIK.iOS.Native.Internals._CoreExtrasInit._initialized) {
      }
    }

    /// <summary>
    /// Builds only the managed shell through the base helper and doesn't call _Init, so no native
    /// object is bound by this constructor.
    /// </summary>
    public ALAssetsLibrary (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper) {}

    /// <summary>
    /// Binds the new wrapper to an existing native object given by uuid, with "ALAssetsLibrary" as
    /// the class name, in the way _ObjectCache can make wrappers from handles in replies.
    /// </summary>
    public ALAssetsLibrary (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
      _Init("ALAssetsLibrary", uuid);
    }

    /// <summary>
    /// Asks native code to alloc and init a new object of the class and binds to the handle it
    /// returns.
    /// </summary>
    public ALAssetsLibrary () : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
      var objUuid = TELREVIK.iOS.Native.Internals._IosBaseClass.UP_NSObject_alloc_init("ALAssetsLibrary");
      // A null or empty handle means no native object was made; the wrapper is kept but _uuid is
      // set to null, so later calls pass a null Uuid to native code.
      if (objUuid != null && objUuid.Length > 0) {
        _Init("ALAssetsLibrary", objUuid);
      } else {
        _uuid = null;
      }
    }

    /// <summary>
    /// Reports whether instances of the native class answer the "init" selector; it calls no
    /// constructor and makes no object.
    /// </summary>
    public static bool ClassExists {
      get {
        return InstancesRespondToSelector("init");
      }
    }

    /// <summary>
    /// The class name is fixed as "ALAssetsLibrary", so the answer is about that native class
    /// whatever selector is asked.
    /// </summary>
    public static bool InstancesRespondToSelector(string selectorName) {
      return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("ALAssetsLibrary", selectorName);
    }

    /// <summary>
    /// The native int is cast straight to the enum; C# allows any int in that cast, so a number
    /// with no matching member still comes back as an unnamed enum value with no exception.
    /// </summary>
    public static TELREVIK.iOS.Native.AssetsLibrary.ALAuthorizationStatus AuthorizationStatus() {
      int ret = UP_ALAssetsLibrary_authorizationStatus();
      return (TELREVIK.iOS.Native.AssetsLibrary.ALAuthorizationStatus)ret;
    }

    /// <summary>
    /// A static call with no arguments and no return, which goes to the native side with no
    /// instance handle.
    /// </summary>
    public static void DisableSharedPhotoStreamsSupport() {
      UP_ALAssetsLibrary_disableSharedPhotoStreamsSupport();
    }

    /// <summary>
    /// A null resultBlock or failureBlock is sent as "" and never stored; otherwise each delegate
    /// is put in _CallbackCache with its own static handler and this instance, and the key that
    /// comes back is what native code uses to reply.
    /// </summary>
    public virtual void AddAssetsGroupAlbum(string name, System.Action<TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup> resultBlock, System.Action<TELREVIK.iOS.Native.Foundation.NSError> failureBlock) {
      UP_ALAssetsLibrary_addAssetsGroupAlbumWithName_resultBlock_failureBlock_(this.Uuid, name, (resultBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_addAssetsGroupAlbumWithName_resultBlock_failureBlock__resultBlock_callback, resultBlock, this) : "", (failureBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_addAssetsGroupAlbumWithName_resultBlock_failureBlock__failureBlock_callback, failureBlock, this) : "");
    }

    /// <summary>
    /// Handlers are static and get the user delegate back as a plain Delegate, so the cast below
    /// must name the same Action type that the public method took for this reply.
    /// </summary>
    private static object _addAssetsGroupAlbumWithName_resultBlock_failureBlock__resultBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      // The reply's arguments are read inside the lambda, so the wrapper is built and the user
      // code runs on the main thread whatever thread the reply came in on; the handler itself
      // returns null at once.
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup>;
        // The "group" entry is read as a string handle; a missing key throws KeyNotFoundException
        // on the main thread, while a value that isn't a string becomes null before
        // _ObjectCache._Create gets it.
        var group = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup), args["group"] as string) as TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup;
        callback(group);
      });
      return null;
    }

    /// <summary>
    /// Failure replies carry their error handle under the "error" key; this handler wraps it as
    /// NSError and hands it to the stored failure delegate.
    /// </summary>
    private static object _addAssetsGroupAlbumWithName_resultBlock_failureBlock__failureBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.Foundation.NSError>;
        var error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
        callback(error);
      });
      return null;
    }

    /// <summary>
    /// A null assetURL is sent as "" instead of a Uuid, so the native side gets an empty handle and
    /// no exception is thrown here.
    /// </summary>
    public virtual void Asset(TELREVIK.iOS.Native.Foundation.NSURL assetURL, System.Action<TELREVIK.iOS.Native.AssetsLibrary.ALAsset> resultBlock, System.Action<TELREVIK.iOS.Native.Foundation.NSError> failureBlock) {
      UP_ALAssetsLibrary_assetForURL_resultBlock_failureBlock_(this.Uuid, (assetURL) != null ? assetURL.Uuid : "", (resultBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_assetForURL_resultBlock_failureBlock__resultBlock_callback, resultBlock, this) : "", (failureBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_assetForURL_resultBlock_failureBlock__failureBlock_callback, failureBlock, this) : "");
    }

    /// <summary>
    /// Wraps the "asset" handle as an ALAsset through _ObjectCache before calling the stored result
    /// delegate on the main thread.
    /// </summary>
    private static object _assetForURL_resultBlock_failureBlock__resultBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.AssetsLibrary.ALAsset>;
        var asset = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.AssetsLibrary.ALAsset), args["asset"] as string) as TELREVIK.iOS.Native.AssetsLibrary.ALAsset;
        callback(asset);
      });
      return null;
    }

    /// <summary>
    /// Same failure path as the other lookups: the "error" entry becomes an NSError, then the
    /// stored delegate runs on the main thread.
    /// </summary>
    private static object _assetForURL_resultBlock_failureBlock__failureBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.Foundation.NSError>;
        var error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
        callback(error);
      });
      return null;
    }

    /// <summary>
    /// The enumeration handler can be called for many replies under one cache key, each with its
    /// own group and stop value.
    /// </summary>
    public virtual void EnumerateGroups(uint types, System.Action<TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup, bool> enumerationBlock, System.Action<TELREVIK.iOS.Native.Foundation.NSError> failureBlock) {
      UP_ALAssetsLibrary_enumerateGroupsWithTypes_usingBlock_failureBlock_(this.Uuid, types, (enumerationBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_enumerateGroupsWithTypes_usingBlock_failureBlock__enumerationBlock_callback, enumerationBlock, this) : "", (failureBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_enumerateGroupsWithTypes_usingBlock_failureBlock__failureBlock_callback, failureBlock, this) : "");
    }

    /// <summary>
    /// Each reply gives a group handle and a stop flag; both are read from args and passed to the
    /// user delegate on the main thread.
    /// </summary>
    private static object _enumerateGroupsWithTypes_usingBlock_failureBlock__enumerationBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup, bool>;
        var group = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup), args["group"] as string) as TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup;
        // Convert.ChangeType takes any IConvertible, so a boxed bool, the string "True", or the
        // int 1 all come out as true, and 0 comes out as false; the flag goes to the callback by
        // value and the handler returns null, so nothing from the delegate is sent back.
        var stop = (bool) System.Convert.ChangeType(args["stop"], typeof(bool));
        callback(group, stop);
      });
      return null;
    }

    /// <summary>
    /// Error replies for enumeration go through a separate cache entry made when EnumerateGroups
    /// ran.
    /// </summary>
    private static object _enumerateGroupsWithTypes_usingBlock_failureBlock__failureBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.Foundation.NSError>;
        var error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
        callback(error);
      });
      return null;
    }

    /// <summary>
    /// Looks a group up by URL; a null groupURL goes as "", as in Asset.
    /// </summary>
    public virtual void Group(TELREVIK.iOS.Native.Foundation.NSURL groupURL, System.Action<TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup> resultBlock, System.Action<TELREVIK.iOS.Native.Foundation.NSError> failureBlock) {
      UP_ALAssetsLibrary_groupForURL_resultBlock_failureBlock_(this.Uuid, (groupURL) != null ? groupURL.Uuid : "", (resultBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_groupForURL_resultBlock_failureBlock__resultBlock_callback, resultBlock, this) : "", (failureBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_groupForURL_resultBlock_failureBlock__failureBlock_callback, failureBlock, this) : "");
    }

    /// <summary>
    /// Same conversion as the album-creation result: the "group" entry becomes an ALAssetsGroup, or
    /// null if no string is found under it.
    /// </summary>
    private static object _groupForURL_resultBlock_failureBlock__resultBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup>;
        var group = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup), args["group"] as string) as TELREVIK.iOS.Native.AssetsLibrary.ALAssetsGroup;
        callback(group);
      });
      return null;
    }

    /// <summary>
    /// Wraps the "error" handle as an NSError and calls the stored failure delegate on the main
    /// thread.
    /// </summary>
    private static object _groupForURL_resultBlock_failureBlock__failureBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.Foundation.NSError>;
        var error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
        callback(error);
      });
      return null;
    }

    /// <summary>
    /// The only instance call here with a direct result instead of a callback; the native bool is
    /// returned as is, and a null URL goes as "".
    /// </summary>
    public virtual bool VideoAtPathIsCompatible(TELREVIK.iOS.Native.Foundation.NSURL videoPathURL) {
      return UP_ALAssetsLibrary_videoAtPathIsCompatibleWithSavedPhotosAlbum_(this.Uuid, (videoPathURL) != null ? videoPathURL.Uuid : "");
    }

    /// <summary>
    /// Metadata goes through _Serializer._Serialize as one string, while the image bytes go as the
    /// Uuid of an existing NSData wrapper and not as copied data.
    /// </summary>
    public virtual void WriteImageDataToSavedPhotosAlbum(TELREVIK.iOS.Native.Foundation.NSData imageData, System.Collections.Generic.Dictionary<object, object> metadata, System.Action<TELREVIK.iOS.Native.Foundation.NSURL, TELREVIK.iOS.Native.Foundation.NSError> completionBlock) {
      UP_ALAssetsLibrary_writeImageDataToSavedPhotosAlbum_metadata_completionBlock_(this.Uuid, (imageData) != null ? imageData.Uuid : "", TELREVIK.iOS.Native.Internals._Serializer._Serialize(metadata), (completionBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_writeImageDataToSavedPhotosAlbum_metadata_completionBlock__completionBlock_callback, completionBlock, this) : "");
    }

    /// <summary>
    /// Completion replies hold both "assetURL" and "error"; each is wrapped on its own, so the
    /// delegate may get either or both, and a non-string value becomes null before wrapping.
    /// </summary>
    private static object _writeImageDataToSavedPhotosAlbum_metadata_completionBlock__completionBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.Foundation.NSURL, TELREVIK.iOS.Native.Foundation.NSError>;
        var assetURL = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSURL), args["assetURL"] as string) as TELREVIK.iOS.Native.Foundation.NSURL;
        var error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
        callback(assetURL, error);
      });
      return null;
    }

    /// <summary>
    /// Same path as the image-data write, but the image goes as a CGImage wrapper's Uuid, with the
    /// dictionary serialized alongside.
    /// </summary>
    public virtual void WriteImageToSavedPhotosAlbum(TELREVIK.iOS.Native.CoreGraphics.CGImage imageRef, System.Collections.Generic.Dictionary<object, object> metadata, System.Action<TELREVIK.iOS.Native.Foundation.NSURL, TELREVIK.iOS.Native.Foundation.NSError> completionBlock) {
      UP_ALAssetsLibrary_writeImageToSavedPhotosAlbum_metadata_completionBlock_(this.Uuid, (imageRef) != null ? imageRef.Uuid : "", TELREVIK.iOS.Native.Internals._Serializer._Serialize(metadata), (completionBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_writeImageToSavedPhotosAlbum_metadata_completionBlock__completionBlock_callback, completionBlock, this) : "");
    }

    /// <summary>
    /// Builds the NSURL and NSError from their handles and passes both, URL first, to the
    /// completion delegate on the main thread.
    /// </summary>
    private static object _writeImageToSavedPhotosAlbum_metadata_completionBlock__completionBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.Foundation.NSURL, TELREVIK.iOS.Native.Foundation.NSError>;
        var assetURL = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSURL), args["assetURL"] as string) as TELREVIK.iOS.Native.Foundation.NSURL;
        var error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
        callback(assetURL, error);
      });
      return null;
    }

    /// <summary>
    /// This overload passes orientation instead of metadata, cast to int, and has its own native
    /// entry point and completion handler.
    /// </summary>
    public virtual void WriteImageToSavedPhotosAlbum(TELREVIK.iOS.Native.CoreGraphics.CGImage imageRef, TELREVIK.iOS.Native.AssetsLibrary.ALAssetOrientation orientation, System.Action<TELREVIK.iOS.Native.Foundation.NSURL, TELREVIK.iOS.Native.Foundation.NSError> completionBlock) {
      UP_ALAssetsLibrary_writeImageToSavedPhotosAlbum_orientation_completionBlock_(this.Uuid, (imageRef) != null ? imageRef.Uuid : "", (int) orientation, (completionBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_writeImageToSavedPhotosAlbum_orientation_completionBlock__completionBlock_callback, completionBlock, this) : "");
    }

    /// <summary>
    /// Handles completion for the orientation overload in the same way: a URL handle and an error
    /// handle, both wrapped and passed on together.
    /// </summary>
    private static object _writeImageToSavedPhotosAlbum_orientation_completionBlock__completionBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.Foundation.NSURL, TELREVIK.iOS.Native.Foundation.NSError>;
        var assetURL = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSURL), args["assetURL"] as string) as TELREVIK.iOS.Native.Foundation.NSURL;
        var error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
        callback(assetURL, error);
      });
      return null;
    }

    /// <summary>
    /// The video is named by an NSURL wrapper's Uuid, "" when null, and its outcome comes back
    /// through the completion handler below.
    /// </summary>
    public virtual void WriteVideoAtPathToSavedPhotosAlbum(TELREVIK.iOS.Native.Foundation.NSURL videoPathURL, System.Action<TELREVIK.iOS.Native.Foundation.NSURL, TELREVIK.iOS.Native.Foundation.NSError> completionBlock) {
      UP_ALAssetsLibrary_writeVideoAtPathToSavedPhotosAlbum_completionBlock_(this.Uuid, (videoPathURL) != null ? videoPathURL.Uuid : "", (completionBlock) != null ? TELREVIK.iOS.Native.Internals._CallbackCache._Add(_writeVideoAtPathToSavedPhotosAlbum_completionBlock__completionBlock_callback, completionBlock, this) : "");
    }

    /// <summary>
    /// Last completion handler: the "assetURL" and "error" entries are read and wrapped, then the
    /// stored delegate runs on the main thread and null goes back to the caller.
    /// </summary>
    private static object _writeVideoAtPathToSavedPhotosAlbum_completionBlock__completionBlock_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => {
        var callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.Foundation.NSURL, TELREVIK.iOS.Native.Foundation.NSError>;
        var assetURL = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSURL), args["assetURL"] as string) as TELREVIK.iOS.Native.Foundation.NSURL;
        var error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
        callback(assetURL, error);
      });
      return null;
    }

  }
}
