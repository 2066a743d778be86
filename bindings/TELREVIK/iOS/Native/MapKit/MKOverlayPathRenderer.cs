/*
 * Wraps a native path-based overlay renderer whose properties and methods each forward to an
 * exported native function, passing this object's uuid first. Native objects such as colors, paths
 * and graphics contexts cross the boundary as their uuid strings, with an empty string sent for
 * null. Returned uuids are turned back into wrappers through _ObjectCache._Create. Enum properties
 * cross as int and the dash pattern as a _Serializer string. A constructor binds the wrapper
 * either by plain alloc-init or by init-with-overlay, and leaves it unbound when native returns no
 * uuid.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// The MKOverlayPathRenderer class is an abstract class for drawings based on different graphics technologies.
	/// Foundation: NSObject
	/// Framework: MapKit
	/// </summary>
	public class MKOverlayPathRenderer : MKOverlayRenderer {
		#region Native Methods
		/// <summary>
		/// Color, path and context members exchange uuid strings rather than objects, so every
		/// get/set pair below follows the same wrap-on-read, uuid-on-write pattern.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_MKOverlayPathRenderer_get_fillColor(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_set_fillColor(string objUuid, string value);
		
		/// <summary>
		/// Line cap and line join travel as int and are cast straight to CGLineCap and CGLineJoin,
		/// so the managed enum values have to match the native numbering exactly.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern int UP_MKOverlayPathRenderer_get_lineCap(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_set_lineCap(string objUuid, int value);
		
		[DllImport("__Internal")]
		protected static extern string UP_MKOverlayPathRenderer_get_lineDashPattern(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_set_lineDashPattern(string objUuid, string value);
		
		[DllImport("__Internal")]
		protected static extern float UP_MKOverlayPathRenderer_get_lineDashPhase(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_set_lineDashPhase(string objUuid, float value);
		
		[DllImport("__Internal")]
		protected static extern int UP_MKOverlayPathRenderer_get_lineJoin(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_set_lineJoin(string objUuid, int value);
		
		[DllImport("__Internal")]
		protected static extern float UP_MKOverlayPathRenderer_get_lineWidth(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_set_lineWidth(string objUuid, float value);
		
		[DllImport("__Internal")]
		protected static extern float UP_MKOverlayPathRenderer_get_miterLimit(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_set_miterLimit(string objUuid, float value);
		
		[DllImport("__Internal")]
		protected static extern string UP_MKOverlayPathRenderer_get_path(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_set_path(string objUuid, string value);
		
		[DllImport("__Internal")]
		protected static extern string UP_MKOverlayPathRenderer_get_strokeColor(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_set_strokeColor(string objUuid, string value);
		
		/// <summary>
		/// The context is passed as its uuid string and the zoom scale as a plain float; nothing is
		/// returned to managed code.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_applyFillPropertiesToContext_atZoomScale_(string objUuid, string context, float zoomScale);//applyFillPropertiesToContext:(CGContextRef)context atZoomScale:(MKZoomScale)zoomScale
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_applyStrokePropertiesToContext_atZoomScale_(string objUuid, string context, float zoomScale);//applyStrokePropertiesToContext:(CGContextRef)context atZoomScale:(MKZoomScale)zoomScale
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_createPath(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_fillPath_inContext_(string objUuid, string path, string context);//fillPath:(CGPathRef)path inContext:(CGContextRef)context
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_invalidatePath(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlayPathRenderer_strokePath_inContext_(string objUuid, string path, string context);//strokePath:(CGPathRef)path inContext:(CGContextRef)context
		#endregion
		
		/// <summary>
		/// Reading _MapsInit._initialized makes that class's static initialization run before this
		/// renderer type is used; the branch body is empty on purpose of nothing else happening.
		/// </summary>
		static MKOverlayPathRenderer() {
			if(_MapsInit._initialized) {}
		}
		
		
		public MKOverlayPathRenderer(_IosBaseClass._NewHelper helper) : base(helper) {}
		
		public MKOverlayPathRenderer(_NewHelper helper, string uuid) : base(helper) {
			_Init("MKOverlayPathRenderer",  uuid);
		}
		
		/// <summary>
		/// Plain alloc-init of this class name. A null or empty uuid from native leaves _uuid null,
		/// so later calls pass a null Uuid.
		/// </summary>
		public MKOverlayPathRenderer() : base(_newHelper) {
			string uuid = UP_NSObject_alloc_init("MKOverlayPathRenderer");
			if(uuid != null && uuid.Length > 0) {
				_Init("MKOverlayPathRenderer", uuid);
			} else {
				_uuid = null;
			}
		}
		
		/// <summary>
		/// True when native instances of this class answer the init selector, which lets callers
		/// probe for the class before constructing it.
		/// </summary>
		public static bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}
		
		#region Properties
		/// <summary>
		/// The getter wraps the returned uuid with _ObjectCache._Create, and the as-cast gives null
		/// if the created object is not a UIColor. Setting null sends an empty string.
		/// </summary>
		public virtual UIColor fillColor { get {
			string ret = UP_MKOverlayPathRenderer_get_fillColor(Uuid);
			return _ObjectCache._Create(typeof(UIColor), ret) as UIColor;
		} set {
			UP_MKOverlayPathRenderer_set_fillColor(Uuid, (value != null) ? value.Uuid : "");
		}}
		
		public virtual CGLineCap lineCap { get {
			int ret = UP_MKOverlayPathRenderer_get_lineCap(Uuid);
			return (CGLineCap) ret;
		} set {
			UP_MKOverlayPathRenderer_set_lineCap(Uuid, (int) value);
		}}
		
		/// <summary>
		/// The getter's as-cast gives null whenever the deserialized value is not an object array.
		/// The setter hands the given array to _Serializer unchanged.
		/// </summary>
		public virtual object[] lineDashPattern { get {
			return _Serializer._Deserialize(UP_MKOverlayPathRenderer_get_lineDashPattern(Uuid)) as object[];
		} set {
			UP_MKOverlayPathRenderer_set_lineDashPattern(Uuid, _Serializer._Serialize(value));
		}}
		
		public virtual float lineDashPhase { get {
			return UP_MKOverlayPathRenderer_get_lineDashPhase(Uuid);
		} set {
			UP_MKOverlayPathRenderer_set_lineDashPhase(Uuid, value);
		}}
		
		public virtual CGLineJoin lineJoin { get {
			int ret = UP_MKOverlayPathRenderer_get_lineJoin(Uuid);
			return (CGLineJoin) ret;
		} set {
			UP_MKOverlayPathRenderer_set_lineJoin(Uuid, (int) value);
		}}
		
		public virtual float lineWidth { get {
			return UP_MKOverlayPathRenderer_get_lineWidth(Uuid);
		} set {
			UP_MKOverlayPathRenderer_set_lineWidth(Uuid, value);
		}}
		
		public virtual float miterLimit { get {
			return UP_MKOverlayPathRenderer_get_miterLimit(Uuid);
		} set {
			UP_MKOverlayPathRenderer_set_miterLimit(Uuid, value);
		}}
		
		public virtual CGPath path { get {// (nonatomic, assign, getter = quartzPath)
			string ret = UP_MKOverlayPathRenderer_get_path(Uuid);
			return _ObjectCache._Create(typeof(CGPath), ret) as CGPath;
		} set {
			// Assigning null sends an empty string in place of a path uuid, in the same way the
			// color setters do.
			UP_MKOverlayPathRenderer_set_path(Uuid, (value != null) ? value.Uuid : "");
		}}
		
		public virtual UIColor strokeColor { get {// (nonatomic, assign)
			string ret = UP_MKOverlayPathRenderer_get_strokeColor(Uuid);
			return _ObjectCache._Create(typeof(UIColor), ret) as UIColor;
		} set {
			UP_MKOverlayPathRenderer_set_strokeColor(Uuid, (value != null) ? value.Uuid : "");
		}}
		#endregion
		#region Methods
		
		/// <summary>
		/// Calls the base renderer's initWithOverlay import with this class name, so native
		/// allocates this subclass rather than the base. A null overlay is sent as an empty string,
		/// and an empty result leaves _uuid null.
		/// </summary>
		public MKOverlayPathRenderer(MKOverlay overlay) : base(_newHelper) {
			string uuid = MKOverlayRenderer.UP_MKOverlayRenderer_alloc_initWithOverlay_("MKOverlayPathRenderer", (overlay != null) ? overlay.Uuid : "");//- (id)initWithOverlay:(id < MKOverlay >)overlay
			if(uuid != null && uuid.Length > 0) {
				_Init("MKOverlayPathRenderer", uuid);
			} else {
				_uuid = null;
			}
		}
		
		/// <summary>
		/// Declared new to hide the inherited static lookup, so selector queries, including
		/// ClassExists, name this class instead of MKOverlayRenderer.
		/// </summary>
		public new static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("MKOverlayPathRenderer", selectorName);
		}
		
		/// <summary>
		/// Passes the context's uuid, or an empty string for null, together with the raw zoom
		/// scale; the stroke variant below works the same way.
		/// </summary>
		public virtual void ApplyFillPropertiesToContext(CGContext context, float zoomScale) {// __attribute__((visibility("default")))//- (void)applyFillPropertiesToContext:(CGContextRef)context atZoomScale:(MKZoomScale)zoomScale
			UP_MKOverlayPathRenderer_applyFillPropertiesToContext_atZoomScale_(Uuid, (context != null) ? context.Uuid : "", zoomScale);
		}
		
		public virtual void ApplyStrokePropertiesToContext(CGContext context, float zoomScale) {// __attribute__((visibility("default")))//- (void)applyStrokePropertiesToContext:(CGContextRef)context atZoomScale:(MKZoomScale)zoomScale
			UP_MKOverlayPathRenderer_applyStrokePropertiesToContext_atZoomScale_(Uuid, (context != null) ? context.Uuid : "", zoomScale);
		}
		
		/// <summary>
		/// Takes only the uuid and returns nothing, so any effect is on the native renderer's own
		/// state.
		/// </summary>
		public virtual void CreatePath() {// __attribute__((availability(iphoneos, introduced=7.0)))
			UP_MKOverlayPathRenderer_createPath(Uuid);
		}
		
		/// <summary>
		/// The path and the context each cross as uuid strings, and a null argument becomes an
		/// empty string; StrokePath below uses the same argument layout.
		/// </summary>
		public virtual void FillPath(CGPath path, CGContext context) {// __attribute__((visibility("default")))//- (void)fillPath:(CGPathRef)path inContext:(CGContextRef)context
			UP_MKOverlayPathRenderer_fillPath_inContext_(Uuid, (path != null) ? path.Uuid : "", (context != null) ? context.Uuid : "");
		}
		
		/// <summary>
		/// Takes only the uuid and returns nothing to managed code.
		/// </summary>
		public virtual void InvalidatePath() {
			UP_MKOverlayPathRenderer_invalidatePath(Uuid);
		}
		
		public virtual void StrokePath(CGPath path, CGContext context) {// __attribute__((visibility("default")))//- (void)strokePath:(CGPathRef)path inContext:(CGContextRef)context
			UP_MKOverlayPathRenderer_strokePath_inContext_(Uuid, (path != null) ? path.Uuid : "", (context != null) ? context.Uuid : "");
		}
		#endregion
	}
}
