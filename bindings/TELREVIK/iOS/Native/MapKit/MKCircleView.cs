using System.Runtime.InteropServices;
using UnityEngine;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MapKit {
  /// <summary>
  /// A view representation of an <c>MKCircle</c> object.
  /// </summary>
  public class MKCircleView : MKOverlayPathView {

    #region native methods
    [DllImport("__Internal")]
    protected static extern string UP_MKCircleView_get_circle(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_MKCircleView_alloc_initWithCircle_(string className, string circle);

    #endregion

    /// <summary>
    /// Reading the flag forces the static initialization of _MapsInit before this class is first
    /// used. The branch has no body because only the read matters.
    /// </summary>
    static MKCircleView() {
      if (_MapsInit._initialized) {
      }
    }

    public MKCircleView(_IosBaseClass._NewHelper helper): base(helper) {}
    public MKCircleView(_IosBaseClass._NewHelper helper, string uuid): base(helper) {
      this._Init("MKCircleView", uuid);
    }
    /// <summary>
    /// If native allocation yields a null or empty handle, _uuid is left null rather than bound to
    /// nothing.
    /// </summary>
    public MKCircleView(): base(_IosBaseClass._newHelper) {
      string uuid = UP_NSObject_alloc_init("MKCircleView");
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKCircleView", uuid);
      } else {
        this._uuid = null;
      }
    }

/**
 * static properties
 */

    /// <summary>
    /// Checks whether the class <code>MKCircleView</code> exists.
    /// </summary>
    public static bool ClassExists {
      get {
        // Availability is inferred from whether instances answer the init selector.
        return InstancesRespondToSelector("init");
      }
    }

/**
 * properties
 */

    /// <summary>
    /// The circle
    /// </summary>
    public virtual MKCircle circle {
      get {
        string _retval = UP_MKCircleView_get_circle(this.Uuid);
        // The native side returns a handle string, and the object cache turns it into a wrapper of
        // the requested type.
        return _ObjectCache._Create(typeof(MKCircle), _retval) as MKCircle;
      }
    }

/**
 * constructors
 */

    /// <summary>
    /// Constructor. Constructs a new <code>MKCircleView</code> from existing.
    /// </summary>
    /// <param name="circle">circle</param>
    public MKCircleView(MKCircle circle): base(_IosBaseClass._newHelper) {
      // A null circle is sent as an empty handle string. A failed native init leaves _uuid null.
      string uuid = UP_MKCircleView_alloc_initWithCircle_("MKCircleView", (circle != null) ? circle.Uuid : "");
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKCircleView", uuid);
      } else {
        this._uuid = null;
      }
    }

    /// <summary>
    /// Constructor. Constructs a new <code>MKCircleView</code> from existing.
    /// </summary>
    /// <param name="overlay">overlay</param>
    public MKCircleView(MKOverlay overlay): base(_IosBaseClass._newHelper) {
      // This uses the overlay view initializer, but passing this class name makes the native side
      // allocate an MKCircleView.
      string uuid = UP_MKOverlayView_alloc_initWithOverlay_("MKCircleView", (overlay != null) ? overlay.Uuid : "");
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKCircleView", uuid);
      } else {
        this._uuid = null;
      }
    }

    /// <summary>
    /// Constructor. Constructs a new <code>MKCircleView</code> from existing.
    /// </summary>
    /// <param name="frame">frame</param>
    public MKCircleView(Rect frame): base(_IosBaseClass._newHelper) {
      // The frame crosses to native code as serialized text produced by _Serializer.
      string uuid = UP_UIView_alloc_initWithFrame_("MKCircleView", _Serializer._Serialize(frame));
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKCircleView", uuid);
      } else {
        this._uuid = null;
      }
    }

/**
 * static methods
 */

    /// <summary>
    /// Checks whether instances of the class <code>MKCircleView</code> support a selector.
    /// </summary>
    /// <param name="selectorName">selector name</param>
    public static bool InstancesRespondToSelector(string selectorName) {
      return NSObject.UP_NSObject_instancesRespondToSelector("MKCircleView", selectorName);
    }


  }
}
