/*
 * Wraps a native MapKit overlay renderer, an NSObject subclass rather than a view, using the same
 * uuid forwarding as the overlay view classes: each wrapper holds its native object's uuid, and
 * every member passes it to an "__Internal" extern. Map rectangles, map points, Unity vectors and
 * Unity rects cross the boundary as strings written and read by _Serializer. The overlay comes
 * back as a uuid and is wrapped by _ObjectCache._Create. A constructor must bind a uuid before any
 * member is used; if allocation fails, _uuid is left null.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MapKit
{
  /// <exclude/>
  public class MKOverlayRenderer : NSObject
  {
    #region Class Init
    static MKOverlayRenderer()
    {
      // Reading the field makes C# run _MapsInit's static initialization before this class is
      // first used; the if body is empty, so the field read is the only effect.
      if (_MapsInit._initialized) {}
    }
    #endregion
    
    #region Constructors
    /// <summary>
    /// Only chains to the base; no native object is allocated and no uuid is bound.
    /// </summary>
    public MKOverlayRenderer(_IosBaseClass._NewHelper helper) : base(helper) {}
    
    /// <summary>
    /// Binds an existing native object's uuid under the class name "MKOverlayRenderer".
    /// </summary>
    public MKOverlayRenderer(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
    {
      _Init("MKOverlayRenderer", uuid);
    }
    
    public MKOverlayRenderer() : base(_newHelper)
    {
      string uuid = UP_NSObject_alloc_init("MKOverlayRenderer");
      // A null or empty uuid from the allocation leaves the wrapper unbound, with _uuid null.
      if (uuid != null && uuid.Length > 0)
        _Init("MKOverlayRenderer", uuid);
      else
        _uuid = null;
    }
    #endregion
    
    #region Native Methods
    [DllImport("__Internal")]
    protected static extern float UP_MKOverlayRenderer_get_alpha(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayRenderer_set_alpha(string objUuid, float value);
    [DllImport("__Internal")]
    protected static extern float UP_MKOverlayRenderer_get_contentScaleFactor(string objUuid);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayRenderer_get_overlay(string objUuid);
    [DllImport("__Internal")]
    protected static extern bool UP_MKOverlayRenderer_canDrawMapRect_zoomScale_(string objUuid, string mapRect, float zoomScale);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayRenderer_drawMapRect_zoomScale_inContext_(string objUuid, string mapRect, float zoomScale, string context);
    /// <summary>
    /// Takes a class name and the overlay's uuid and returns the new object's uuid; the overlay
    /// constructor below is its caller in this file.
    /// </summary>
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayRenderer_alloc_initWithOverlay_(string className, string overlay);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayRenderer_mapPointForPoint_(string objUuid, string point);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayRenderer_mapRectForRect_(string objUuid, string rect);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayRenderer_pointForMapPoint_(string objUuid, string mapPoint);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayRenderer_rectForMapRect_(string objUuid, string mapRect);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayRenderer_setNeedsDisplay(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayRenderer_setNeedsDisplayInMapRect_(string objUuid, string mapRect);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayRenderer_setNeedsDisplayInMapRect_zoomScale_(string objUuid, string mapRect, float zoomScale);
    #endregion
    
    #region Public Properties
    /// <summary>
    /// Hides the base member; true when instances of the native MKOverlayRenderer class respond to
    /// init.
    /// </summary>
    public static new bool ClassExists
    {
      get { return InstancesRespondToSelector("init"); }
    }
    
    public virtual float alpha
    {
      get { return UP_MKOverlayRenderer_get_alpha(this.Uuid); }
      set { UP_MKOverlayRenderer_set_alpha(this.Uuid, value); }
    }
    
    /// <summary>
    /// Read-only, since no setter extern is declared for the scale factor.
    /// </summary>
    public virtual float contentScaleFactor
    {
      get { return UP_MKOverlayRenderer_get_contentScaleFactor(this.Uuid); }
    }
    
    public virtual MKOverlay overlay
    {
      get
      {
        string uuid = UP_MKOverlayRenderer_get_overlay(this.Uuid);
        // _Create wraps the returned uuid; the as cast yields null if the result is not an
        // MKOverlay.
        return _ObjectCache._Create(typeof(MKOverlay), uuid) as MKOverlay;
      }
    }
    #endregion
    
    #region Constructors
    public MKOverlayRenderer(MKOverlay overlay) : base(_newHelper)
    {
      // A null overlay is sent as an empty string; the returned uuid gets the same null-or-empty
      // check as the parameterless constructor.
      string uuid = UP_MKOverlayRenderer_alloc_initWithOverlay_("MKOverlayRenderer", overlay != null ? overlay.Uuid : "");
      if (uuid != null && uuid.Length > 0)
        _Init("MKOverlayRenderer", uuid);
      else
        _uuid = null;
    }
    #endregion
    
    #region Native Methods Implementation
    public static new bool InstancesRespondToSelector(string selectorName)
    {
      return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("MKOverlayRenderer", selectorName);
    }
    #pragma warning disable 1591
    public virtual bool CanDrawMapRect(MKMapRect mapRect, float zoomScale)
    {
      // The map rect is serialized to a string, and the bool comes straight back from the extern.
      return UP_MKOverlayRenderer_canDrawMapRect_zoomScale_(this.Uuid, _Serializer._Serialize(mapRect), zoomScale);
    }
    public virtual void DrawMapRect(MKMapRect mapRect, float zoomScale, TELREVIK.iOS.Native.CoreGraphics.CGContext context)
    {
      // Sends the serialized map rect, zoomScale unchanged, and the context's uuid, or an empty
      // string when context is null.
      UP_MKOverlayRenderer_drawMapRect_zoomScale_inContext_(this.Uuid, _Serializer._Serialize(mapRect), zoomScale, context != null ? context.Uuid : "");
    }
    public virtual MKMapPoint MapPoint(UnityEngine.Vector2 point)
    {
      string ret = UP_MKOverlayRenderer_mapPointForPoint_(this.Uuid, _Serializer._Serialize(point));
      // Uses an explicit cast, not as, so a deserialized value of another type throws
      // InvalidCastException instead of turning into null.
      return (MKMapPoint) _Serializer._Deserialize(ret);
    }
    public virtual MKMapRect MapRect(UnityEngine.Rect rect)
    {
      string ret = UP_MKOverlayRenderer_mapRectForRect_(this.Uuid, _Serializer._Serialize(rect));
      return (MKMapRect) _Serializer._Deserialize(ret);
    }
    public virtual UnityEngine.Vector2 Point(MKMapPoint mapPoint)
    {
      string ret = UP_MKOverlayRenderer_pointForMapPoint_(this.Uuid, _Serializer._Serialize(mapPoint));
      // Vector2 is a struct, so this unboxing cast throws if the deserialized value is null or of
      // another type.
      return (UnityEngine.Vector2) _Serializer._Deserialize(ret);
    }
    public virtual UnityEngine.Rect Rect(MKMapRect mapRect)
    {
      string ret = UP_MKOverlayRenderer_rectForMapRect_(this.Uuid, _Serializer._Serialize(mapRect));
      // Same unboxing rule as Point, here for a Unity Rect.
      return (UnityEngine.Rect) _Serializer._Deserialize(ret);
    }
    public virtual void SetNeedsDisplay()
    {
      // Flags the whole renderer for redisplay; the two SetNeedsDisplayInMapRect overloads below
      // instead pass a serialized map rect, and the second adds zoomScale.
      UP_MKOverlayRenderer_setNeedsDisplay(this.Uuid);
    }
    public virtual void SetNeedsDisplayInMapRect(MKMapRect mapRect)
    {
      UP_MKOverlayRenderer_setNeedsDisplayInMapRect_(this.Uuid, _Serializer._Serialize(mapRect));
    }
    public virtual void SetNeedsDisplayInMapRect(MKMapRect mapRect, float zoomScale)
    {
      UP_MKOverlayRenderer_setNeedsDisplayInMapRect_zoomScale_(this.Uuid, _Serializer._Serialize(mapRect), zoomScale);
    }
    #pragma warning restore 1591
    #endregion
  }
}
