using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

#if !UNITY_EDITOR && UNITY_IOS

namespace TELREVIK.iOS.Native.MapKit {
	/// <summary>
	/// Base of a map view's delegate. Each virtual method is empty; the ones a subclass overrides
	/// are hooked into the native map view. Built under the same condition as MKMapView.
	/// </summary>
	public class MKMapViewDelegate : _IosBaseDelegate {
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_annotationView_calloutAccessoryControlTapped__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_annotationView_didChangeDragState_fromOldState__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_didAddAnnotationViews__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_didAddOverlayRenderers__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_didChangeUserTrackingMode_animated__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_didDeselectAnnotationView__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_didFailToLocateUserWithError__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_didSelectAnnotationView__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_didUpdateUserLocation__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_regionDidChangeAnimated__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_regionWillChangeAnimated__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_rendererForOverlay__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapView_viewForAnnotation__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapViewDidFailLoadingMap_withError__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapViewDidFinishLoadingMap__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapViewDidFinishRenderingMap_fullyRendered__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapViewDidStopLocatingUser__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapViewWillStartLoadingMap__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapViewWillStartLocatingUser__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_MKMapViewDelegate_set__mapViewWillStartRenderingMap__handler(string objUuid, string value);

		static MKMapViewDelegate() {
			if (_MapsInit._initialized) {}
		}

		/// <summary>
		/// Binds to the native helper class UP_MKMapViewDelegate.
		/// </summary>
		public MKMapViewDelegate() : base(_IosBaseClass._newHelper, "UP_MKMapViewDelegate") {}

		protected MKMapViewDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}

		/// <summary>
		/// Installs a native handler for each method a subclass overrides, then announces those
		/// selectors in one list. Methods left as the empty defaults are not announced.
		/// </summary>
		protected override void _InitImplementedMethods() {
			base._InitImplementedMethods();
			List<string> selectors = new List<string>();
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, MKAnnotationView, UIControl>(CalloutAccessoryControlTapped), UP_MKMapViewDelegate_set__mapView_annotationView_calloutAccessoryControlTapped__handler, _mapView_view_control_callback, "mapView:annotationView:calloutAccessoryControlTapped:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, MKAnnotationView, MKAnnotationViewDragState, MKAnnotationViewDragState>(DidChangeDragState), UP_MKMapViewDelegate_set__mapView_annotationView_didChangeDragState_fromOldState__handler, _mapView_view_newState_oldState_callback, "mapView:annotationView:didChangeDragState:fromOldState:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, object[]>(DidAddAnnotationViews), UP_MKMapViewDelegate_set__mapView_didAddAnnotationViews__handler, _mapView_views_callback, "mapView:didAddAnnotationViews:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, object[]>(DidAddOverlayRenderers), UP_MKMapViewDelegate_set__mapView_didAddOverlayRenderers__handler, _mapView_renderers_callback, "mapView:didAddOverlayRenderers:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, MKUserTrackingMode, bool>(DidChangeUserTrackingMode), UP_MKMapViewDelegate_set__mapView_didChangeUserTrackingMode_animated__handler, _mapView_mode_animated_callback, "mapView:didChangeUserTrackingMode:animated:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, MKAnnotationView>(DidDeselect), UP_MKMapViewDelegate_set__mapView_didDeselectAnnotationView__handler, _mapView_view_callback, "mapView:didDeselectAnnotationView:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, NSError>(DidFailToLocateUser), UP_MKMapViewDelegate_set__mapView_didFailToLocateUserWithError__handler, _mapView_error_callback, "mapView:didFailToLocateUserWithError:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, MKAnnotationView>(DidSelect), UP_MKMapViewDelegate_set__mapView_didSelectAnnotationView__handler, _mapView_view_callback, "mapView:didSelectAnnotationView:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, MKUserLocation>(DidUpdate), UP_MKMapViewDelegate_set__mapView_didUpdateUserLocation__handler, _mapView_userLocation_callback, "mapView:didUpdateUserLocation:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, bool>(RegionDidChangeAnimated), UP_MKMapViewDelegate_set__mapView_regionDidChangeAnimated__handler, _mapView_animated_callback, "mapView:regionDidChangeAnimated:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, bool>(RegionWillChangeAnimated), UP_MKMapViewDelegate_set__mapView_regionWillChangeAnimated__handler, _mapView_animated_callback, "mapView:regionWillChangeAnimated:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Func<MKMapView, MKOverlay, MKOverlayRenderer>(Renderer), UP_MKMapViewDelegate_set__mapView_rendererForOverlay__handler, _mapView_overlay_MKOverlayRenderer_callback, "mapView:rendererForOverlay:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Func<MKMapView, MKAnnotation, MKAnnotationView>(View), UP_MKMapViewDelegate_set__mapView_viewForAnnotation__handler, _mapView_annotation_MKAnnotationView_callback, "mapView:viewForAnnotation:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, NSError>(DidFailLoading), UP_MKMapViewDelegate_set__mapViewDidFailLoadingMap_withError__handler, _mapView_error_callback, "mapViewDidFailLoadingMap:withError:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView>(DidFinishLoading), UP_MKMapViewDelegate_set__mapViewDidFinishLoadingMap__handler, _mapView_callback, "mapViewDidFinishLoadingMap:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView, bool>(DidFinishRendering), UP_MKMapViewDelegate_set__mapViewDidFinishRenderingMap_fullyRendered__handler, _mapView_fullyRendered_callback, "mapViewDidFinishRenderingMap:fullyRendered:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView>(DidStopLocatingUser), UP_MKMapViewDelegate_set__mapViewDidStopLocatingUser__handler, _mapView_callback, "mapViewDidStopLocatingUser:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView>(WillStartLoading), UP_MKMapViewDelegate_set__mapViewWillStartLoadingMap__handler, _mapView_callback, "mapViewWillStartLoadingMap:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView>(WillStartLocatingUser), UP_MKMapViewDelegate_set__mapViewWillStartLocatingUser__handler, _mapView_callback, "mapViewWillStartLocatingUser:", selectors);
			_Hook(typeof(MKMapViewDelegate), new Action<MKMapView>(WillStartRendering), UP_MKMapViewDelegate_set__mapViewWillStartRenderingMap__handler, _mapView_callback, "mapViewWillStartRenderingMap:", selectors);
			_AnnounceOptionals(selectors);
		}

		public virtual void CalloutAccessoryControlTapped(MKMapView mapView, MKAnnotationView view, UIControl control) {}

		public virtual void DidChangeDragState(MKMapView mapView, MKAnnotationView view, MKAnnotationViewDragState newState, MKAnnotationViewDragState oldState) {}

		public virtual void DidAddAnnotationViews(MKMapView mapView, object[] views) {}

		public virtual void DidAddOverlayRenderers(MKMapView mapView, object[] renderers) {}

		public virtual void DidChangeUserTrackingMode(MKMapView mapView, MKUserTrackingMode mode, bool animated) {}

		public virtual void DidDeselect(MKMapView mapView, MKAnnotationView view) {}

		public virtual void DidFailToLocateUser(MKMapView mapView, NSError error) {}

		public virtual void DidSelect(MKMapView mapView, MKAnnotationView view) {}

		public virtual void DidUpdate(MKMapView mapView, MKUserLocation userLocation) {}

		public virtual void RegionDidChangeAnimated(MKMapView mapView, bool animated) {}

		public virtual void RegionWillChangeAnimated(MKMapView mapView, bool animated) {}

		public virtual MKOverlayRenderer Renderer(MKMapView mapView, MKOverlay overlay) { return null; }

		public virtual MKAnnotationView View(MKMapView mapView, MKAnnotation annotation) { return null; }

		public virtual void DidFailLoading(MKMapView mapView, NSError error) {}

		public virtual void DidFinishLoading(MKMapView mapView) {}

		public virtual void DidFinishRendering(MKMapView mapView, bool fullyRendered) {}

		public virtual void DidStopLocatingUser(MKMapView mapView) {}

		public virtual void WillStartLoading(MKMapView mapView) {}

		public virtual void WillStartLocatingUser(MKMapView mapView) {}

		public virtual void WillStartRendering(MKMapView mapView) {}

		/// <summary>
		/// One callback serves every method with these arguments: it reads them from args by their
		/// native names, and the override runs later on the main thread while native code gets
		/// null at once.
		/// </summary>
		private static object _mapView_view_control_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView, MKAnnotationView, UIControl>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				MKAnnotationView view = _ObjectCache._Create(typeof(MKAnnotationView), args["view"] as string) as MKAnnotationView;
				UIControl control = _ObjectCache._Create(typeof(UIControl), args["control"] as string) as UIControl;
				_callback(mapView, view, control);
			});
			return null;
		}

		private static object _mapView_view_newState_oldState_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView, MKAnnotationView, MKAnnotationViewDragState, MKAnnotationViewDragState>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				MKAnnotationView view = _ObjectCache._Create(typeof(MKAnnotationView), args["view"] as string) as MKAnnotationView;
				MKAnnotationViewDragState newState = (MKAnnotationViewDragState)Enum.ToObject(typeof(MKAnnotationViewDragState), args["newState"]);
				MKAnnotationViewDragState oldState = (MKAnnotationViewDragState)Enum.ToObject(typeof(MKAnnotationViewDragState), args["oldState"]);
				_callback(mapView, view, newState, oldState);
			});
			return null;
		}

		private static object _mapView_views_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView, object[]>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				object[] views = _Serializer._Deserialize(args["views"]) as object[];
				_callback(mapView, views);
			});
			return null;
		}

		private static object _mapView_renderers_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView, object[]>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				object[] renderers = _Serializer._Deserialize(args["renderers"]) as object[];
				_callback(mapView, renderers);
			});
			return null;
		}

		private static object _mapView_mode_animated_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView, MKUserTrackingMode, bool>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				MKUserTrackingMode mode = (MKUserTrackingMode)Enum.ToObject(typeof(MKUserTrackingMode), args["mode"]);
				bool animated = (bool)Convert.ChangeType(args["animated"], typeof(bool));
				_callback(mapView, mode, animated);
			});
			return null;
		}

		private static object _mapView_view_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView, MKAnnotationView>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				MKAnnotationView view = _ObjectCache._Create(typeof(MKAnnotationView), args["view"] as string) as MKAnnotationView;
				_callback(mapView, view);
			});
			return null;
		}

		private static object _mapView_error_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView, NSError>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(mapView, error);
			});
			return null;
		}

		private static object _mapView_userLocation_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView, MKUserLocation>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				MKUserLocation userLocation = _ObjectCache._Create(typeof(MKUserLocation), args["userLocation"] as string) as MKUserLocation;
				_callback(mapView, userLocation);
			});
			return null;
		}

		private static object _mapView_animated_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView, bool>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				bool animated = (bool)Convert.ChangeType(args["animated"], typeof(bool));
				_callback(mapView, animated);
			});
			return null;
		}

		/// <summary>
		/// Native code waits for the answer, so this runs on the calling thread and returns the
		/// serialized result.
		/// </summary>
		private static object _mapView_overlay_MKOverlayRenderer_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			var _callback = _callbackGeneric as Func<MKMapView, MKOverlay, MKOverlayRenderer>;
			MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
			MKOverlay overlay = _ObjectCache._Create(typeof(MKOverlay), args["overlay"] as string) as MKOverlay;
			return _Serializer._Serialize(_callback(mapView, overlay));
		}

		private static object _mapView_annotation_MKAnnotationView_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			var _callback = _callbackGeneric as Func<MKMapView, MKAnnotation, MKAnnotationView>;
			MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
			MKAnnotation annotation = _ObjectCache._Create(typeof(MKAnnotation), args["annotation"] as string) as MKAnnotation;
			return _Serializer._Serialize(_callback(mapView, annotation));
		}

		private static object _mapView_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				_callback(mapView);
			});
			return null;
		}

		private static object _mapView_fullyRendered_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<MKMapView, bool>;
				MKMapView mapView = _ObjectCache._Create(typeof(MKMapView), args["mapView"] as string) as MKMapView;
				bool fullyRendered = (bool)Convert.ChangeType(args["fullyRendered"], typeof(bool));
				_callback(mapView, fullyRendered);
			});
			return null;
		}
	}
}

#endif
