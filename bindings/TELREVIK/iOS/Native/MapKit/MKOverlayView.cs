/*
 * Wraps a native MapKit overlay view, a UIView subclass that MKOverlayPathView derives from. Each
 * instance holds the uuid of its native object and forwards it to "__Internal" externs. Map
 * geometry crosses as strings through _Serializer, and the overlay comes back as a uuid wrapped by
 * _ObjectCache._Create. The initWithOverlay extern is protected static, and MKOverlayPathView
 * calls it with its own class name. MKRoadWidthAtZoomScale sends only a zoom scale, with no
 * receiver uuid.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MapKit
{
  /// <exclude/>
  public class MKOverlayView : UIView
  {
    #region Class Init
    static MKOverlayView()
    {
      // Reading _MapsInit._initialized makes C# initialize _MapsInit before this type is used; the
      // if body is empty, so the read is the only effect.
      if (_MapsInit._initialized) {}
    }
    #endregion
    
    #region Constructors
    /// <summary>
    /// Chains to UIView with the helper and allocates nothing, leaving the uuid for a subclass or
    /// later _Init call.
    /// </summary>
    public MKOverlayView(_IosBaseClass._NewHelper helper) : base(helper) {}
    
    /// <summary>
    /// Binds an existing native object's uuid under the class name "MKOverlayView" instead of
    /// allocating.
    /// </summary>
    public MKOverlayView(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
    {
      _Init("MKOverlayView", uuid);
    }
    
    public MKOverlayView() : base(_newHelper)
    {
      string uuid = UP_NSObject_alloc_init("MKOverlayView");
      // A null or empty uuid means nothing was allocated, so _uuid is set to null rather than
      // passed to _Init.
      if (uuid != null && uuid.Length > 0)
        _Init("MKOverlayView", uuid);
      else
        _uuid = null;
    }
    #endregion
    
    #region Native Methods
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayView_get_overlay(string objUuid);
    [DllImport("__Internal")]
    protected static extern bool UP_MKOverlayView_canDrawMapRect_zoomScale_(string objUuid, string mapRect, float zoomScale);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayView_drawMapRect_zoomScale_inContext_(string objUuid, string mapRect, float zoomScale, string context);
    /// <summary>
    /// Takes the class to allocate as a string and the overlay's uuid, and returns the new object's
    /// uuid.
    /// </summary>
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayView_alloc_initWithOverlay_(string className, string overlay);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayView_mapPointForPoint_(string objUuid, string point);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayView_mapRectForRect_(string objUuid, string rect);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayView_pointForMapPoint_(string objUuid, string mapPoint);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayView_rectForMapRect_(string objUuid, string mapRect);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayView_setNeedsDisplayInMapRect_(string objUuid, string mapRect);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayView_setNeedsDisplayInMapRect_zoomScale_(string objUuid, string mapRect, float zoomScale);
    [DllImport("__Internal")]
    protected static extern float UP_MKOverlayView_MKRoadWidthAtZoomScale(float zoomScale);
    #endregion
    
    #region Public Properties
    /// <summary>
    /// Hides UIView's member; true when instances of the native MKOverlayView class respond to
    /// init.
    /// </summary>
    public static new bool ClassExists
    {
      get { return InstancesRespondToSelector("init"); }
    }
    
    public virtual MKOverlay overlay
    {
      get
      {
        string uuid = UP_MKOverlayView_get_overlay(this.Uuid);
        // The as cast yields null if the wrapper that _Create returns is not an MKOverlay.
        return _ObjectCache._Create(typeof(MKOverlay), uuid) as MKOverlay;
      }
    }
    #endregion
    
    #region Constructors
    public MKOverlayView(MKOverlay overlay) : base(_newHelper)
    {
      // A null overlay is sent as an empty string, and the returned uuid is checked the same way
      // as in the parameterless constructor.
      string uuid = UP_MKOverlayView_alloc_initWithOverlay_("MKOverlayView", overlay != null ? overlay.Uuid : "");
      if (uuid != null && uuid.Length > 0)
        _Init("MKOverlayView", uuid);
      else
        _uuid = null;
    }
    
    public MKOverlayView(UnityEngine.Rect frame) : base(_newHelper)
    {
      // Serializes the Unity Rect and calls UIView's initWithFrame extern with "MKOverlayView" as
      // the class name.
      string uuid = UIView.UP_UIView_alloc_initWithFrame_("MKOverlayView", _Serializer._Serialize(frame));
      if (uuid != null && uuid.Length > 0)
        _Init("MKOverlayView", uuid);
      else
        _uuid = null;
    }
    #endregion
    
    #region Native Methods Implementation
    public static new bool InstancesRespondToSelector(string selectorName)
    {
      return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("MKOverlayView", selectorName);
    }
    /// <summary>
    /// Static: forwards zoomScale and returns the native float unchanged, so it needs no instance
    /// or uuid.
    /// </summary>
    public static float MKRoadWidthAtZoomScale(float zoomScale)
    {
      return UP_MKOverlayView_MKRoadWidthAtZoomScale(zoomScale);
    }
    #pragma warning disable 1591
    public virtual bool CanDrawMapRect(MKMapRect mapRect, float zoomScale)
    {
      // The map rect is serialized to a string, and the extern's bool is returned directly.
      return UP_MKOverlayView_canDrawMapRect_zoomScale_(this.Uuid, _Serializer._Serialize(mapRect), zoomScale);
    }
    public virtual void DrawMapRect(MKMapRect mapRect, float zoomScale, TELREVIK.iOS.Native.CoreGraphics.CGContext context)
    {
      // A null context is sent as an empty string; the map rect goes across serialized and
      // zoomScale unchanged.
      UP_MKOverlayView_drawMapRect_zoomScale_inContext_(this.Uuid, _Serializer._Serialize(mapRect), zoomScale, context != null ? context.Uuid : "");
    }
    public virtual MKMapPoint MapPoint(UnityEngine.Vector2 point)
    {
      string ret = UP_MKOverlayView_mapPointForPoint_(this.Uuid, _Serializer._Serialize(point));
      // The explicit cast throws InvalidCastException, rather than yielding null, if the
      // deserialized value is not an MKMapPoint.
      return (MKMapPoint) _Serializer._Deserialize(ret);
    }
    public virtual MKMapRect MapRect(UnityEngine.Rect rect)
    {
      string ret = UP_MKOverlayView_mapRectForRect_(this.Uuid, _Serializer._Serialize(rect));
      return (MKMapRect) _Serializer._Deserialize(ret);
    }
    public virtual UnityEngine.Vector2 Point(MKMapPoint mapPoint)
    {
      string ret = UP_MKOverlayView_pointForMapPoint_(this.Uuid, _Serializer._Serialize(mapPoint));
      // Vector2 is a struct, so unboxing a null or differently typed result throws.
      return (UnityEngine.Vector2) _Serializer._Deserialize(ret);
    }
    public virtual UnityEngine.Rect Rect(MKMapRect mapRect)
    {
      string ret = UP_MKOverlayView_rectForMapRect_(this.Uuid, _Serializer._Serialize(mapRect));
      return (UnityEngine.Rect) _Serializer._Deserialize(ret);
    }
    public virtual void SetNeedsDisplayInMapRect(MKMapRect mapRect)
    {
      // The map rect is serialized; the overload below also sends zoomScale.
      UP_MKOverlayView_setNeedsDisplayInMapRect_(this.Uuid, _Serializer._Serialize(mapRect));
    }
    public virtual void SetNeedsDisplayInMapRect(MKMapRect mapRect, float zoomScale)
    {
      UP_MKOverlayView_setNeedsDisplayInMapRect_zoomScale_(this.Uuid, _Serializer._Serialize(mapRect), zoomScale);
    }
    #pragma warning restore 1591
    #endregion
  }
}
