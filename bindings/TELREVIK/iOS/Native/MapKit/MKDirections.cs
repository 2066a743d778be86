/*
 * Wraps a native route-calculation object that the bridge identifies by a uuid string passed to
 * every native call. Constructors ask the native side to allocate the object and keep the returned
 * uuid, or leave _uuid null when none comes back. The two calculation methods register the
 * caller's handler in _CallbackCache next to a static trampoline and pass the resulting key to
 * native code. When native code answers, the trampoline turns the uuid strings in its argument
 * dictionary into managed objects through _ObjectCache and calls the handler on the main thread.
 */
using System;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MapKit {

  /// <summary>
  /// A route to or from a location.
  /// </summary>
  public class MKDirections : NSObject {

    #region native methods
    [DllImport("__Internal")]
    protected static extern bool UP_MKDirections_get_calculating(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_MKDirections_calculateDirectionsWithCompletionHandler_(string objUuid, string completionHandler);

    [DllImport("__Internal")]
    protected static extern void UP_MKDirections_calculateETAWithCompletionHandler_(string objUuid, string completionHandler);

    [DllImport("__Internal")]
    protected static extern void UP_MKDirections_cancel(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_MKDirections_alloc_initWithRequest_(string className, string request);

    #endregion

    /// <summary>
    /// The body is empty; only the field read matters, as it makes the runtime initialize _MapsInit
    /// before this class is used.
    /// </summary>
    static MKDirections() {
      if (_MapsInit._initialized) {
      }
    }

    public MKDirections(_IosBaseClass._NewHelper helper): base(helper) {}
    /// <summary>
    /// Wraps an existing native object under the given uuid instead of allocating a new one.
    /// </summary>
    public MKDirections(_IosBaseClass._NewHelper helper, string uuid): base(helper) {
      this._Init("MKDirections", uuid);
    }
    /// <summary>
    /// A null or empty uuid means native allocation failed; _uuid is set to null rather than
    /// calling _Init.
    /// </summary>
    public MKDirections(): base(_IosBaseClass._newHelper) {
      string uuid = UP_NSObject_alloc_init("MKDirections");
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKDirections", uuid);
      } else {
        this._uuid = null;
      }
    }

/**
 * static properties
 */

    /// <summary>
    /// Checks whether the class <code>MKDirections</code> exists.
    /// </summary>
    public static bool ClassExists {
      get {
        // Probes for "init" on instances, so the answer depends on the class being present in the
        // native runtime.
        return InstancesRespondToSelector("init");
      }
    }

/**
 * properties
 */

    /// <summary>
    /// A Boolean value that indicates whether the route-calculation operation is in progress.
    /// </summary>
    public virtual bool calculating {
      get {
        bool _retval = UP_MKDirections_get_calculating(this.Uuid);
        return _retval;
      }
    }

/**
 * constructors
 */

    /// <summary>
    /// Constructor. Constructs a new <code>MKDirections</code>.
    /// </summary>
    /// <param name="request">request</param>
    public MKDirections(MKDirectionsRequest request): base(_IosBaseClass._newHelper) {
      // A null request is sent as an empty string, and the null-or-empty check below handles a
      // failed native init.
      string uuid = UP_MKDirections_alloc_initWithRequest_("MKDirections", (request != null) ? request.Uuid : "");
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKDirections", uuid);
      } else {
        this._uuid = null;
      }
    }

/**
 * static methods
 */

    /// <summary>
    /// Checks whether instances of the class <code>MKDirections</code> support a selector.
    /// </summary>
    /// <param name="selectorName">selector name</param>
    public static bool InstancesRespondToSelector(string selectorName) {
      return NSObject.UP_NSObject_instancesRespondToSelector("MKDirections", selectorName);
    }

    /// <summary>
    /// Calculates the directions.
    /// </summary>
    /// <param name="completionHandler">completion handler</param>
    public virtual void CalculateDirections(Action<MKDirectionsResponse, NSError> completionHandler) {
      // A null handler sends an empty key and registers nothing, so no result reaches managed
      // code.
      UP_MKDirections_calculateDirectionsWithCompletionHandler_(this.Uuid, (completionHandler != null) ? _CallbackCache._Add(_calculateDirectionsWithCompletionHandler__completionHandler_callback, completionHandler, this) : "");
    }
    /// <summary>
    /// Called with the stored handler and the native reply; the reply's "response" and "error"
    /// entries are uuid strings resolved through _ObjectCache.
    /// </summary>
    private static object _calculateDirectionsWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      // The dictionary lookups and the handler call all run inside the main-thread action, not on
      // the calling thread.
      Core.CoreXT.RunOnMainThread(() => {
        Action<MKDirectionsResponse, NSError> _callback = _callbackGeneric as Action<MKDirectionsResponse, NSError>;
        MKDirectionsResponse response = _ObjectCache._Create(typeof(MKDirectionsResponse), args["response"] as string) as MKDirectionsResponse;
        NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
        _callback(response, error);
      });
      // The return value is always null, whatever the handler does.
      return null;
    }


    /// <summary>
    /// Calculates the Estimated times of Arrival.
    /// </summary>
    /// <param name="completionHandler">completion handler</param>
    public virtual void CalculateETA(Action<MKETAResponse, NSError> completionHandler) {
      // Same registration as CalculateDirections, with a trampoline that builds an MKETAResponse
      // instead.
      UP_MKDirections_calculateETAWithCompletionHandler_(this.Uuid, (completionHandler != null) ? _CallbackCache._Add(_calculateETAWithCompletionHandler__completionHandler_callback, completionHandler, this) : "");
    }
    private static object _calculateETAWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args) {
      Core.CoreXT.RunOnMainThread(() => {
        Action<MKETAResponse, NSError> _callback = _callbackGeneric as Action<MKETAResponse, NSError>;
        MKETAResponse response = _ObjectCache._Create(typeof(MKETAResponse), args["response"] as string) as MKETAResponse;
        NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
        _callback(response, error);
      });
      return null;
    }


    /// <summary>
    /// Cancels a route-calculation operation that is in progress.
    /// </summary>
    public virtual void Cancel() {
      // Sends only the uuid; any handler registered for the running calculation stays in
      // _CallbackCache as far as this method goes.
      UP_MKDirections_cancel(this.Uuid);
    }

  }
}
