using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MapKit {
  /// <summary>
  /// Encapsulates route information from <c>MKMapView</c>.
  /// </summary>
  public class MKDirectionsResponse : NSObject {

    #region native methods
    [DllImport("__Internal")]
    protected static extern string UP_MKDirectionsResponse_get_destination(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_MKDirectionsResponse_get_routes(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_MKDirectionsResponse_get_source(string objUuid);

    #endregion

    /// <summary>
    /// Reading the flag forces the static initialization of _MapsInit before this class is first
    /// used. The empty branch is deliberate.
    /// </summary>
    static MKDirectionsResponse() {
      if (_MapsInit._initialized) {
      }
    }

    public MKDirectionsResponse(_IosBaseClass._NewHelper helper): base(helper) {}
    public MKDirectionsResponse(_IosBaseClass._NewHelper helper, string uuid): base(helper) {
      this._Init("MKDirectionsResponse", uuid);
    }
    public MKDirectionsResponse(): base(_IosBaseClass._newHelper) {
      string uuid = UP_NSObject_alloc_init("MKDirectionsResponse");
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKDirectionsResponse", uuid);
      } else {
        this._uuid = null;
      }
    }

/**
 * static properties
 */

    /// <summary>
    /// Checks whether the class <code>MKDirectionsResponse</code> exists.
    /// </summary>
    public static bool ClassExists {
      get {
        return InstancesRespondToSelector("init");
      }
    }

/**
 * properties
 */

    /// <summary>
    /// The destination for the directions
    /// </summary>
    public virtual MKMapItem destination {
      get {
        string _retval = UP_MKDirectionsResponse_get_destination(this.Uuid);
        // The native handle is wrapped through the object cache as an MKMapItem.
        return _ObjectCache._Create(typeof(MKMapItem), _retval) as MKMapItem;
      }
    }

    /// <summary>
    /// An array of routes
    /// </summary>
    public virtual object[] routes {
      get {
        // All routes come back together as a single serialized string.
        string _retval = UP_MKDirectionsResponse_get_routes(this.Uuid);
        // The element types depend on what _Serializer produces. If the result is not an array,
        // the cast yields null instead of throwing.
        return _Serializer._Deserialize(_retval) as object[];
      }
    }

    /// <summary>
    /// The starting location for the directions
    /// </summary>
    public virtual MKMapItem source {
      get {
        string _retval = UP_MKDirectionsResponse_get_source(this.Uuid);
        // Like destination, each read makes a fresh native call and wraps the handle through the
        // object cache.
        return _ObjectCache._Create(typeof(MKMapItem), _retval) as MKMapItem;
      }
    }

/**
 * static methods
 */

    /// <summary>
    /// Checks whether instances of the class <code>MKDirectionsResponse</code> support a selector.
    /// </summary>
    /// <param name="selectorName">selector name</param>
    public static bool InstancesRespondToSelector(string selectorName) {
      return NSObject.UP_NSObject_instancesRespondToSelector("MKDirectionsResponse", selectorName);
    }

  }
}
