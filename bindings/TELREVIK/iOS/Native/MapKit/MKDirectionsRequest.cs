using System;
using System.Runtime.InteropServices;
using UnityEngine;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MapKit {

  /// <summary>
  /// The endpoints, transportation mode, and options for a route.
  /// </summary>
  public class MKDirectionsRequest : NSObject {

    #region native methods
    [DllImport("__Internal")]
    protected static extern bool UP_MKDirectionsRequest_isDirectionsRequestURL_(string url);

    [DllImport("__Internal")]
    protected static extern double UP_MKDirectionsRequest_get_arrivalDate(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_MKDirectionsRequest_set_arrivalDate(string objUuid, double value);

    [DllImport("__Internal")]
    protected static extern double UP_MKDirectionsRequest_get_departureDate(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_MKDirectionsRequest_set_departureDate(string objUuid, double value);

    [DllImport("__Internal")]
    protected static extern bool UP_MKDirectionsRequest_get_requestsAlternateRoutes(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_MKDirectionsRequest_set_requestsAlternateRoutes(string objUuid, bool value);

    [DllImport("__Internal")]
    protected static extern int UP_MKDirectionsRequest_get_transportType(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_MKDirectionsRequest_set_transportType(string objUuid, int value);

    [DllImport("__Internal")]
    protected static extern string UP_MKDirectionsRequest_destination(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_MKDirectionsRequest_alloc_initWithContentsOfURL_(string className, string url);

    [DllImport("__Internal")]
    protected static extern void UP_MKDirectionsRequest_setDestination_(string objUuid, string destination);

    [DllImport("__Internal")]
    protected static extern void UP_MKDirectionsRequest_setSource_(string objUuid, string source);

    [DllImport("__Internal")]
    protected static extern string UP_MKDirectionsRequest_source(string objUuid);

    #endregion

    /// <summary>
    /// Reading the flag forces the static initialization of _MapsInit before this class is first
    /// used. The empty branch is deliberate.
    /// </summary>
    static MKDirectionsRequest() {
      if (_MapsInit._initialized) {
      }
    }

    public MKDirectionsRequest(_IosBaseClass._NewHelper helper): base(helper) {}
    public MKDirectionsRequest(_IosBaseClass._NewHelper helper, string uuid): base(helper) {
      this._Init("MKDirectionsRequest", uuid);
    }
    public MKDirectionsRequest(): base(_IosBaseClass._newHelper) {
      string uuid = UP_NSObject_alloc_init("MKDirectionsRequest");
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKDirectionsRequest", uuid);
      } else {
        this._uuid = null;
      }
    }

/**
 * static properties
 */

    /// <summary>
    /// Checks whether the class <code>MKDirectionsRequest</code> exists.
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
    /// The specified arrival date for directions.
    /// </summary>
    public virtual DateTime arrivalDate {
      get {
        // Native dates are seconds since the Unix epoch in UTC. The epoch value has unspecified
        // kind, which ToLocalTime treats as UTC. For example, 86400 becomes one day after the
        // epoch, expressed in local time.
        DateTime _retval = new DateTime(1970,1,1).AddSeconds(UP_MKDirectionsRequest_get_arrivalDate(this.Uuid)).ToLocalTime();
        return _retval;
      }
      set {
        // ToUniversalTime treats local or unspecified values as local time, so a value read from
        // the getter converts back to the same seconds. A UTC value passes through unchanged, and
        // fractional seconds survive in TotalSeconds.
        UP_MKDirectionsRequest_set_arrivalDate(this.Uuid, (value.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds);
      }
    }

    /// <summary>
    /// The specified departure date for directions.
    /// </summary>
    public virtual DateTime departureDate {
      get {
        DateTime _retval = new DateTime(1970,1,1).AddSeconds(UP_MKDirectionsRequest_get_departureDate(this.Uuid)).ToLocalTime();
        return _retval;
      }
      set {
        // This uses the same seconds-since-epoch conversion as arrivalDate.
        UP_MKDirectionsRequest_set_departureDate(this.Uuid, (value.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds);
      }
    }

    /// <summary>
    /// A Boolean value that indicates whether or not directions can include alternate routes.
    /// </summary>
    public virtual bool requestsAlternateRoutes {
      get {
        bool _retval = UP_MKDirectionsRequest_get_requestsAlternateRoutes(this.Uuid);
        return _retval;
      }
      set {
        UP_MKDirectionsRequest_set_requestsAlternateRoutes(this.Uuid, value);
      }
    }

    /// <summary>
    /// The specified transportation type
    /// </summary>
    public virtual MKDirectionsTransportType transportType {
      get {
        int _retval = UP_MKDirectionsRequest_get_transportType(this.Uuid);
        // The native integer is cast without a check. An unknown value yields an enum value that
        // has no named member.
        return (MKDirectionsTransportType)_retval;
      }
      set {
        UP_MKDirectionsRequest_set_transportType(this.Uuid, (int)value);
      }
    }

/**
 * constructors
 */

    /// <summary>
    /// Constructor. Constructs a new <code>MKDirectionsRequest</code> from existing.
    /// </summary>
    /// <param name="url">url</param>
    public MKDirectionsRequest(NSURL url): base(_IosBaseClass._newHelper) {
      // A null URL is sent as an empty handle string. If the native initializer yields no handle,
      // _uuid stays null.
      string uuid = UP_MKDirectionsRequest_alloc_initWithContentsOfURL_("MKDirectionsRequest", (url != null) ? url.Uuid : "");
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKDirectionsRequest", uuid);
      } else {
        this._uuid = null;
      }
    }

/**
 * static methods
 */

    /// <summary>
    /// Checks whether instances of the class <code>MKDirectionsRequest</code> support a selector.
    /// </summary>
    /// <param name="selectorName">selector name</param>
    public static bool InstancesRespondToSelector(string selectorName) {
      return NSObject.UP_NSObject_instancesRespondToSelector("MKDirectionsRequest", selectorName);
    }

    /// <summary>
    /// Returns a Boolean value that indicates whether the specified URL is formatted correctly for MKDirectionsRequest.
    /// </summary>
    /// <param name="url">url</param>
    public static bool IsDirectionsRequestURL(NSURL url) {
      // A null URL is sent as an empty handle string.
      bool _retval = UP_MKDirectionsRequest_isDirectionsRequestURL_((url != null) ? url.Uuid : "");
      return _retval;
    }

    /// <summary>
    /// Returns the destination for this request.
    /// </summary>
    public virtual MKMapItem Destination() {
      string _retval = UP_MKDirectionsRequest_destination(this.Uuid);
      // Each call asks native code again and wraps the returned handle through the object cache.
      return _ObjectCache._Create(typeof(MKMapItem), _retval) as MKMapItem;
    }

    /// <summary>
    /// Sets the destination for this request.
    /// </summary>
    /// <param name="destination">destination</param>
    public virtual void SetDestination(MKMapItem destination) {
      // Passing null sends an empty handle string instead of a map item.
      UP_MKDirectionsRequest_setDestination_(this.Uuid, (destination != null) ? destination.Uuid : "");
    }

    /// <summary>
    /// Sets the starting location for the requested directions.
    /// </summary>
    /// <param name="source">source</param>
    public virtual void SetSource(MKMapItem source) {
      UP_MKDirectionsRequest_setSource_(this.Uuid, (source != null) ? source.Uuid : "");
    }

    /// <summary>
    /// Returns the starting location for this request.
    /// </summary>
    public virtual MKMapItem Source() {
      string _retval = UP_MKDirectionsRequest_source(this.Uuid);
      return _ObjectCache._Create(typeof(MKMapItem), _retval) as MKMapItem;
    }

  }
}
