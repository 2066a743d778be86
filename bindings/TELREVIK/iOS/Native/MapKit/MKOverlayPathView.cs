/*
 * Wraps a native MapKit overlay path view for managed code: each instance holds a uuid string
 * naming its native object, and every property and method forwards that uuid to an extern function
 * linked from the same binary ("__Internal"). Object-valued results come back as uuids and are
 * turned into managed wrappers through _ObjectCache._Create, while arrays and Unity structs cross
 * the boundary as strings produced by _Serializer. A constructor has to bind a uuid before any
 * other member is used, since each one reads this.Uuid. When the native allocation returns null or
 * an empty string, the constructor sets _uuid to null instead of binding it.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MapKit
{
  /// <exclude/>
  public class MKOverlayPathView : MKOverlayView
  {
    #region Class Init
    static MKOverlayPathView()
    {
      // Reading _MapsInit._initialized makes C# run _MapsInit's static initialization before this
      // type is first used; the if body is empty, so the field read is the only effect.
      if (_MapsInit._initialized) {}
    }
    #endregion
    
    #region Constructors
    /// <summary>
    /// Chains to the base with the helper and does nothing else, so no native object is allocated
    /// and no uuid is bound here.
    /// </summary>
    public MKOverlayPathView(_IosBaseClass._NewHelper helper) : base(helper) {}
    
    /// <summary>
    /// Wraps a native object that already exists: the given uuid is bound under the class name
    /// "MKOverlayPathView" and nothing new is allocated.
    /// </summary>
    public MKOverlayPathView(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
    {
      _Init("MKOverlayPathView", uuid);
    }
    
    public MKOverlayPathView() : base(_newHelper)
    {
      // The returned string is the uuid of a freshly allocated and initialised native object of
      // the named class.
      string uuid = UP_NSObject_alloc_init("MKOverlayPathView");
      // A null or empty uuid means nothing was allocated, so _uuid is set to null rather than
      // passed to _Init.
      if (uuid != null && uuid.Length > 0)
        _Init("MKOverlayPathView", uuid);
      else
        _uuid = null;
    }
    #endregion
    
    #region Native Methods
    /// <summary>
    /// Every extern below takes the receiver's uuid first; objects travel as uuid strings, enums as
    /// int, and floats unchanged.
    /// </summary>
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayPathView_get_fillColor(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_set_fillColor(string objUuid, string value);
    [DllImport("__Internal")]
    protected static extern int UP_MKOverlayPathView_get_lineCap(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_set_lineCap(string objUuid, int value);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayPathView_get_lineDashPattern(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_set_lineDashPattern(string objUuid, string value);
    [DllImport("__Internal")]
    protected static extern float UP_MKOverlayPathView_get_lineDashPhase(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_set_lineDashPhase(string objUuid, float value);
    [DllImport("__Internal")]
    protected static extern int UP_MKOverlayPathView_get_lineJoin(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_set_lineJoin(string objUuid, int value);
    [DllImport("__Internal")]
    protected static extern float UP_MKOverlayPathView_get_lineWidth(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_set_lineWidth(string objUuid, float value);
    [DllImport("__Internal")]
    protected static extern float UP_MKOverlayPathView_get_miterLimit(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_set_miterLimit(string objUuid, float value);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayPathView_get_path(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_set_path(string objUuid, string value);
    [DllImport("__Internal")]
    protected static extern string UP_MKOverlayPathView_get_strokeColor(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_set_strokeColor(string objUuid, string value);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_applyFillPropertiesToContext_atZoomScale_(string objUuid, string context, float zoomScale);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_applyStrokePropertiesToContext_atZoomScale_(string objUuid, string context, float zoomScale);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_createPath(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_fillPath_inContext_(string objUuid, string path, string context);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_invalidatePath(string objUuid);
    [DllImport("__Internal")]
    protected static extern void UP_MKOverlayPathView_strokePath_inContext_(string objUuid, string path, string context);
    #endregion
    
    #region Public Properties
    /// <summary>
    /// Hides the base ClassExists and is true when instances of the native MKOverlayPathView class
    /// respond to init, checked through InstancesRespondToSelector below.
    /// </summary>
    public static new bool ClassExists
    {
      get { return InstancesRespondToSelector("init"); }
    }
    
    public virtual UIColor fillColor
    {
      get
      {
        string uuid = UP_MKOverlayPathView_get_fillColor(this.Uuid);
        // _Create wraps the returned uuid as a UIColor; the as cast yields null if the result is
        // not a UIColor.
        return _ObjectCache._Create(typeof(UIColor), uuid) as UIColor;
      }
      // Only a uuid can cross to the native setter, so a null color is sent as an empty string.
      set { UP_MKOverlayPathView_set_fillColor(this.Uuid, value != null ? value.Uuid : ""); }
    }
    
    public virtual CGLineCap lineCap
    {
      get
      {
        int ret = UP_MKOverlayPathView_get_lineCap(this.Uuid);
        // The int is cast to CGLineCap without a range check, so a value outside the enum's
        // defined members still comes through as is.
        return (CGLineCap) ret;
      }
      set { UP_MKOverlayPathView_set_lineCap(this.Uuid, (int) value); }
    }
    
    public virtual object[] lineDashPattern
    {
      get
      {
        string ret = UP_MKOverlayPathView_get_lineDashPattern(this.Uuid);
        // The dash pattern comes back as one serialized string; if it does not deserialize to an
        // object[], the as cast returns null.
        return _Serializer._Deserialize(ret) as object[];
      }
      // The whole array is serialized into a single string before the native setter is called.
      set { UP_MKOverlayPathView_set_lineDashPattern(this.Uuid, _Serializer._Serialize(value)); }
    }
    
    public virtual float lineDashPhase
    {
      get { return UP_MKOverlayPathView_get_lineDashPhase(this.Uuid); }
      set { UP_MKOverlayPathView_set_lineDashPhase(this.Uuid, value); }
    }
    
    public virtual CGLineJoin lineJoin
    {
      get
      {
        // Same int round trip as lineCap, here cast to CGLineJoin.
        int ret = UP_MKOverlayPathView_get_lineJoin(this.Uuid);
        return (CGLineJoin) ret;
      }
      set { UP_MKOverlayPathView_set_lineJoin(this.Uuid, (int) value); }
    }
    
    public virtual float lineWidth
    {
      get { return UP_MKOverlayPathView_get_lineWidth(this.Uuid); }
      set { UP_MKOverlayPathView_set_lineWidth(this.Uuid, value); }
    }
    
    public virtual float miterLimit
    {
      get { return UP_MKOverlayPathView_get_miterLimit(this.Uuid); }
      set { UP_MKOverlayPathView_set_miterLimit(this.Uuid, value); }
    }
    
    public virtual CGPath path
    {
      get
      {
        string uuid = UP_MKOverlayPathView_get_path(this.Uuid);
        // Same uuid round trip as fillColor, with the result wrapped as a CGPath.
        return _ObjectCache._Create(typeof(CGPath), uuid) as CGPath;
      }
      set { UP_MKOverlayPathView_set_path(this.Uuid, value != null ? value.Uuid : ""); }
    }
    
    public virtual UIColor strokeColor
    {
      get
      {
        string uuid = UP_MKOverlayPathView_get_strokeColor(this.Uuid);
        return _ObjectCache._Create(typeof(UIColor), uuid) as UIColor;
      }
      set { UP_MKOverlayPathView_set_strokeColor(this.Uuid, value != null ? value.Uuid : ""); }
    }
    #endregion
    
    #region Constructors
    public MKOverlayPathView(MKOverlay overlay) : base(_newHelper)
    {
      // Reuses the base class's initWithOverlay extern but passes "MKOverlayPathView" as the class
      // name; a null overlay is sent as an empty string.
      string uuid = MKOverlayView.UP_MKOverlayView_alloc_initWithOverlay_("MKOverlayPathView", overlay != null ? overlay.Uuid : "");
      if (uuid != null && uuid.Length > 0)
        _Init("MKOverlayPathView", uuid);
      else
        _uuid = null;
    }
    
    public MKOverlayPathView(UnityEngine.Rect frame) : base(_newHelper)
    {
      // The Unity Rect is serialized to a string and handed to UIView's initWithFrame extern
      // together with this class's name.
      string uuid = UIView.UP_UIView_alloc_initWithFrame_("MKOverlayPathView", _Serializer._Serialize(frame));
      if (uuid != null && uuid.Length > 0)
        _Init("MKOverlayPathView", uuid);
      else
        _uuid = null;
    }
    #endregion
    
    #region Native Methods Implementation
    /// <summary>
    /// Hides the base method so that the query names the native MKOverlayPathView class.
    /// </summary>
    public static new bool InstancesRespondToSelector(string selectorName)
    {
      return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("MKOverlayPathView", selectorName);
    }
    #pragma warning disable 1591
    public virtual void ApplyFillPropertiesToContext(TELREVIK.iOS.Native.CoreGraphics.CGContext context, float zoomScale)
    {
      // Forwards the receiver's uuid, the context's uuid (an empty string when context is null)
      // and zoomScale unchanged; ApplyStrokePropertiesToContext below does the same.
      UP_MKOverlayPathView_applyFillPropertiesToContext_atZoomScale_(this.Uuid, context != null ? context.Uuid : "", zoomScale);
    }
    public virtual void ApplyStrokePropertiesToContext(TELREVIK.iOS.Native.CoreGraphics.CGContext context, float zoomScale)
    {
      UP_MKOverlayPathView_applyStrokePropertiesToContext_atZoomScale_(this.Uuid, context != null ? context.Uuid : "", zoomScale);
    }
    public virtual void CreatePath()
    {
      // Forwards only the receiver's uuid and returns nothing; InvalidatePath below has the same
      // shape.
      UP_MKOverlayPathView_createPath(this.Uuid);
    }
    public virtual void FillPath(TELREVIK.iOS.Native.CoreGraphics.CGPath path, TELREVIK.iOS.Native.CoreGraphics.CGContext context)
    {
      // The path and the context both go across as uuids, each replaced by an empty string when
      // null; StrokePath below maps its arguments the same way.
      UP_MKOverlayPathView_fillPath_inContext_(this.Uuid, path != null ? path.Uuid : "", context != null ? context.Uuid : "");
    }
    public virtual void InvalidatePath()
    {
      UP_MKOverlayPathView_invalidatePath(this.Uuid);
    }
    public virtual void StrokePath(TELREVIK.iOS.Native.CoreGraphics.CGPath path, TELREVIK.iOS.Native.CoreGraphics.CGContext context)
    {
      UP_MKOverlayPathView_strokePath_inContext_(this.Uuid, path != null ? path.Uuid : "", context != null ? context.Uuid : "");
    }
    #pragma warning restore 1591
    #endregion
  }
}
