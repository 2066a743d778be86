using System.Runtime.InteropServices;
using UnityEngine;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MapKit {
  /// <summary>
  /// An estimated arrival time from the source to the destination in an <c>MKDirectionsRequest</c>.
  /// </summary>
  public class MKETAResponse : NSObject {

    #region native methods
    [DllImport("__Internal")]
    protected static extern string UP_MKETAResponse_get_destination(string objUuid);

    [DllImport("__Internal")]
    protected static extern double UP_MKETAResponse_get_expectedTravelTime(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_MKETAResponse_get_source(string objUuid);

    #endregion

    /// <summary>
    /// Reading the flag forces the static initialization of _MapsInit before this class is first
    /// used. The empty branch is deliberate.
    /// </summary>
    static MKETAResponse() {
      if (_MapsInit._initialized) {
      }
    }

    public MKETAResponse(_IosBaseClass._NewHelper helper): base(helper) {}
    public MKETAResponse(_IosBaseClass._NewHelper helper, string uuid): base(helper) {
      this._Init("MKETAResponse", uuid);
    }
    public MKETAResponse(): base(_IosBaseClass._newHelper) {
      string uuid = UP_NSObject_alloc_init("MKETAResponse");
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKETAResponse", uuid);
      } else {
        this._uuid = null;
      }
    }

/**
 * static properties
 */

    /// <summary>
    /// Checks whether the class <code>MKETAResponse</code> exists.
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
    /// The destination in a series of route directions
    /// </summary>
    public virtual MKMapItem destination {
      get {
        string _retval = UP_MKETAResponse_get_destination(this.Uuid);
        // The native handle is wrapped through the object cache as an MKMapItem.
        return _ObjectCache._Create(typeof(MKMapItem), _retval) as MKMapItem;
      }
    }

    /// <summary>
    /// The estimated travel time between the source and the destination
    /// </summary>
    public virtual double expectedTravelTime {
      get {
        // The value is in seconds, as with MapKit's time intervals. For example, 90 means one and
        // a half minutes.
        double _retval = UP_MKETAResponse_get_expectedTravelTime(this.Uuid);
        return _retval;
      }
    }

    /// <summary>
    /// The starting location in a series of route directions
    /// </summary>
    public virtual MKMapItem source {
      get {
        string _retval = UP_MKETAResponse_get_source(this.Uuid);
        // Like destination, each read makes a fresh native call and wraps the handle through the
        // object cache.
        return _ObjectCache._Create(typeof(MKMapItem), _retval) as MKMapItem;
      }
    }

/**
 * static methods
 */

    /// <summary>
    /// Checks whether instances of the class <code>MKETAResponse</code> support a selector.
    /// </summary>
    /// <param name="selectorName">selector name</param>
    public static bool InstancesRespondToSelector(string selectorName) {
      return NSObject.UP_NSObject_instancesRespondToSelector("MKETAResponse", selectorName);
    }

  }
}
