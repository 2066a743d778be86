using System.Runtime.InteropServices;

using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.MapKit;

#if !UNITY_EDITOR && UNITY_IOS

namespace TELREVIK.iOS.Native.MapKit {

	public class MKMapView : TELREVIK.iOS.Native.UIKit.UIView {

		static MKMapView() {
			if ( _MapsInit._initialized ) {
			}
		}

		public MKMapView(_IosBaseClass._NewHelper helper) : base(helper) {}

		public MKMapView(_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
			_Init("MKMapView", uuid);
		}

		public MKMapView() : base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("MKMapView");
			if ( uuid != null && uuid.Length > 0 ) {
				_Init("MKMapView", uuid);
			} else {
				_uuid = null;
			}
		}

		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}

		//annotations:NSArray? { get }
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_annotations")]
		protected static extern string UP_MKMapView_get_annotations (string objUuid);
		public virtual object[] annotations {
			get {
			    return _Serializer._Deserialize( UP_MKMapView_get_annotations(Uuid) ) as object[];
			}
		}
			
		//annotationVisibleRect:NSRect { get }
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_annotationVisibleRect")]
		protected static extern string UP_MKMapView_get_annotationVisibleRect (string objUuid);
		public virtual UnityEngine.Rect annotationVisibleRect {
			get {
			    return (UnityEngine.Rect)_Serializer._Deserialize( UP_MKMapView_get_annotationVisibleRect(Uuid) );
			}
		}
			
		//camera:MKMapCamera?
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_camera")]
		protected static extern string UP_MKMapView_get_camera (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_camera")]
		protected static extern void UP_MKMapView_set_camera (string objUuid, string value);
		public virtual MKMapCamera camera {
			get {
			    string _Uuid = UP_MKMapView_get_camera(Uuid);
			    return _ObjectCache._Create(typeof(MKMapCamera),_Uuid) as MKMapCamera;
			}
			set { UP_MKMapView_set_camera(Uuid, value != null ? value.Uuid : ""); }
		}
			
		//centerCoordinate:CLLocationCoordinate2D
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_centerCoordinate")]
		protected static extern string UP_MKMapView_get_centerCoordinate (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_centerCoordinate")]
		protected static extern void UP_MKMapView_set_centerCoordinate (string objUuid, string value);
		public virtual TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D centerCoordinate {
			get {
			    string _Uuid = UP_MKMapView_get_centerCoordinate(Uuid);
			    return (TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D)_Serializer._Deserialize(_Uuid);
			}
			set { UP_MKMapView_set_centerCoordinate(Uuid, _Serializer._Serialize(value)); }
		}
			
		//delegate:MKMapViewDelegate?
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_delegate")]
		protected static extern string UP_MKMapView_get_delegate (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_delegate")]
		protected static extern void UP_MKMapView_set_delegate (string objUuid, string value);
		public virtual MKMapViewDelegate Delegate {
			get {
			    string _Uuid = UP_MKMapView_get_delegate(Uuid);
			    return _ObjectCache._Create(typeof(MKMapViewDelegate),_Uuid) as MKMapViewDelegate;
			}
			set { UP_MKMapView_set_delegate(Uuid, value != null ? value.Uuid : ""); }
		}
			
		//mapType:MKMapType
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_mapType")]
		protected static extern uint UP_MKMapView_get_mapType (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_mapType")]
		protected static extern void UP_MKMapView_set_mapType (string objUuid, uint value);
		public virtual MKMapType mapType {
			get {
			    uint _Value = UP_MKMapView_get_mapType(Uuid);
			    return (MKMapType)_Value;
			}
			set { UP_MKMapView_set_mapType(Uuid, (uint)value); }
		}
			
		//overlays:NSArray?
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_overlays")]
		protected static extern string UP_MKMapView_get_overlays (string objUuid);
		public virtual object[] overlays {
			get {
			    return _Serializer._Deserialize( UP_MKMapView_get_overlays(Uuid) ) as object[];
			}
		}
			
		//pitchEnabled:boolean
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_pitchEnabled")]
		protected static extern bool UP_MKMapView_get_pitchEnabled (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_pitchEnabled")]
		protected static extern void UP_MKMapView_set_pitchEnabled (string objUuid, bool value);
		public virtual bool pitchEnabled {
			get { return UP_MKMapView_get_pitchEnabled(Uuid); }
			set { UP_MKMapView_set_pitchEnabled(Uuid, value);}
		}
			
		//region:MKCoordinateRegion
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_region")]
		protected static extern string UP_MKMapView_get_region (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_region")]
		protected static extern void UP_MKMapView_set_region (string objUuid, string value);
		public virtual MKCoordinateRegion region {
			get {
			    string _Uuid = UP_MKMapView_get_region(Uuid);
			    return (MKCoordinateRegion)_Serializer._Deserialize(_Uuid);
			}
			set { UP_MKMapView_set_region(Uuid, _Serializer._Serialize(value)); }
		}
			
		//rotateEnabled:boolean
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_rotateEnabled")]
		protected static extern bool UP_MKMapView_get_rotateEnabled (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_rotateEnabled")]
		protected static extern void UP_MKMapView_set_rotateEnabled (string objUuid, bool value);
		public virtual bool rotateEnabled {
			get { return UP_MKMapView_get_rotateEnabled(Uuid); }
			set { UP_MKMapView_set_rotateEnabled(Uuid, value);}
		}
			
		//scrollEnabled:boolean
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_scrollEnabled")]
		protected static extern bool UP_MKMapView_get_scrollEnabled (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_scrollEnabled")]
		protected static extern void UP_MKMapView_set_scrollEnabled (string objUuid, bool value);
		public virtual bool scrollEnabled {
			get { return UP_MKMapView_get_scrollEnabled(Uuid); }
			set { UP_MKMapView_set_scrollEnabled(Uuid, value);}
		}
			
		//selectedAnnotations:NSArray?
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_selectedAnnotations")]
		protected static extern string UP_MKMapView_get_selectedAnnotations (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_selectedAnnotations")]
		protected static extern void UP_MKMapView_set_selectedAnnotations (string objUuid, string value);
		public virtual object[] selectedAnnotations {
			get {
			    return _Serializer._Deserialize( UP_MKMapView_get_selectedAnnotations(Uuid) ) as object[];
			}
			set { UP_MKMapView_set_selectedAnnotations(Uuid, _Serializer._Serialize(value)); }
		}
			
		//showsBuildings:boolean
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_showsBuildings")]
		protected static extern bool UP_MKMapView_get_showsBuildings (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_showsBuildings")]
		protected static extern void UP_MKMapView_set_showsBuildings (string objUuid, bool value);
		public virtual bool showsBuildings {
			get { return UP_MKMapView_get_showsBuildings(Uuid); }
			set { UP_MKMapView_set_showsBuildings(Uuid, value);}
		}
			
		//showsPointsOfInterest:boolean
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_showsPointsOfInterest")]
		protected static extern bool UP_MKMapView_get_showsPointsOfInterest (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_showsPointsOfInterest")]
		protected static extern void UP_MKMapView_set_showsPointsOfInterest (string objUuid, bool value);
		public virtual bool showsPointsOfInterest {
			get { return UP_MKMapView_get_showsPointsOfInterest(Uuid); }
			set { UP_MKMapView_set_showsPointsOfInterest(Uuid, value);}
		}
			
		//showsUserLocation:boolean
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_showsUserLocation")]
		protected static extern bool UP_MKMapView_get_showsUserLocation (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_showsUserLocation")]
		protected static extern void UP_MKMapView_set_showsUserLocation (string objUuid, bool value);
		public virtual bool showsUserLocation {
			get { return UP_MKMapView_get_showsUserLocation(Uuid); }
			set { UP_MKMapView_set_showsUserLocation(Uuid, value);}
		}
			
		//userLocation:MKUserLocation { get }
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_userLocation")]
		protected static extern string UP_MKMapView_get_userLocation (string objUuid);
		public virtual MKUserLocation userLocation {
			get {
			    string _Uuid = UP_MKMapView_get_userLocation(Uuid);
			    return _ObjectCache._Create(typeof(MKUserLocation),_Uuid) as MKUserLocation;
			}
		}
			
		//userLocationVisible:boolean { get }
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_userLocationVisible")]
		protected static extern bool UP_MKMapView_get_userLocationVisible (string objUuid);
		public virtual bool userLocationVisible {
			get { return UP_MKMapView_get_userLocationVisible(Uuid); }
		}

		//userTrackingMode:MKUserTrackingMode
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_userTrackingMode")]
		protected static extern int UP_MKMapView_get_userTrackingMode (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_userTrackingMode")]
		protected static extern void UP_MKMapView_set_userTrackingMode (string objUuid, int value);
		public virtual MKUserTrackingMode userTrackingMode {
			get {
			    int _Value = UP_MKMapView_get_userTrackingMode(Uuid);
			    return (MKUserTrackingMode)_Value;
			}
			set { UP_MKMapView_set_userTrackingMode(Uuid, (int)value); }
		}
			
		//visibleMapRect:MKMapRect
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_visibleMapRect")]
		protected static extern string UP_MKMapView_get_visibleMapRect (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_visibleMapRect")]
		protected static extern void UP_MKMapView_set_visibleMapRect (string objUuid, string value);
		public virtual MKMapRect visibleMapRect {
			get {
			    string _Uuid = UP_MKMapView_get_visibleMapRect(Uuid);
			    return (MKMapRect)_Serializer._Deserialize(_Uuid);
			}
			set { UP_MKMapView_set_visibleMapRect(Uuid, _Serializer._Serialize(value)); }
		}
			
		//zoomEnabled:boolean
		[DllImport("__Internal",EntryPoint="UP_MKMapView_get_zoomEnabled")]
		protected static extern bool UP_MKMapView_get_zoomEnabled (string objUuid);
		[DllImport("__Internal",EntryPoint="UP_MKMapView_set_zoomEnabled")]
		protected static extern void UP_MKMapView_set_zoomEnabled (string objUuid, bool value);
		public virtual bool zoomEnabled {
			get { return UP_MKMapView_get_zoomEnabled(Uuid); }
			set { UP_MKMapView_set_zoomEnabled(Uuid, value);}
		}
			
		//initWithFrame:CGRect
		public MKMapView(UnityEngine.Rect frame) : base(_IosBaseClass._newHelper) {
			string uuid = TELREVIK.iOS.Native.UIKit.UIView.UP_UIView_alloc_initWithFrame_("MKMapView", _Serializer._Serialize(frame));
			if ( uuid != null && uuid.Length > 0 ) {
				_Init("MKMapView", uuid);
			} else {
				_uuid = null;
			}
		}

		//+instancesRespondToSelector:(SEL)aSelector
		public static bool InstancesRespondToSelector (string selectorName) {
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("MKMapView", selectorName);
		}

		//-addAnnotation:(id/*<MKAnnotation>*/)annotation
		[DllImport("__Internal",EntryPoint="UP_MKMapView_addAnnotation_")]
		protected static extern void UP_MKMapView_addAnnotation_ (string objUuid, string annotation);
		public virtual void AddAnnotation ( MKAnnotation annotation ) {
			UP_MKMapView_addAnnotation_(Uuid, (annotation != null ? annotation.Uuid : ""));
		}

		//-addAnnotations:(NSArray*)annotations
		[DllImport("__Internal",EntryPoint="UP_MKMapView_addAnnotations_")]
		protected static extern void UP_MKMapView_addAnnotations_ (string objUuid, string annotations);
		public virtual void AddAnnotations ( object[] annotations ) {
			UP_MKMapView_addAnnotations_(Uuid, _Serializer._Serialize(annotations));
		}

		//-addOverlay:(id/*<MKOverlay>*/)overlay
		[DllImport("__Internal",EntryPoint="UP_MKMapView_addOverlay_")]
		protected static extern void UP_MKMapView_addOverlay_ (string objUuid, string overlay);
		public virtual void AddOverlay ( MKOverlay overlay ) {
			UP_MKMapView_addOverlay_(Uuid, (overlay != null ? overlay.Uuid : ""));
		}

		//-addOverlay:(id/*<MKOverlay>*/)overlay level:(MKOverlayLevel)level
		[DllImport("__Internal",EntryPoint="UP_MKMapView_addOverlay_level_")]
		protected static extern void UP_MKMapView_addOverlay_level_ (string objUuid, string overlay, int level);
		public virtual void AddOverlay ( MKOverlay overlay,  MKOverlayLevel level ) {
			UP_MKMapView_addOverlay_level_(Uuid, (overlay != null ? overlay.Uuid : ""), (int)level);
		}

		//-addOverlays:(NSArray*)overlays
		[DllImport("__Internal",EntryPoint="UP_MKMapView_addOverlays_")]
		protected static extern void UP_MKMapView_addOverlays_ (string objUuid, string overlays);
		public virtual void AddOverlays ( object[] overlays ) {
			UP_MKMapView_addOverlays_(Uuid, _Serializer._Serialize(overlays));
		}

		//-addOverlays:(NSArray*)overlays level:(MKOverlayLevel)level
		[DllImport("__Internal",EntryPoint="UP_MKMapView_addOverlays_level_")]
		protected static extern void UP_MKMapView_addOverlays_level_ (string objUuid, string overlays, int level);
		public virtual void AddOverlays ( object[] overlays,  MKOverlayLevel level ) {
			UP_MKMapView_addOverlays_level_(Uuid, _Serializer._Serialize(overlays), (int)level);
		}

		//-annotationsInMapRect:(MKMapRect)mapRect
		[DllImport("__Internal",EntryPoint="UP_MKMapView_annotationsInMapRect_")]
		protected static extern string UP_MKMapView_annotationsInMapRect_ (string objUuid, string mapRect);
		public virtual object[] AnnotationsInMapRect ( MKMapRect mapRect ) {
			return _Serializer._Deserialize( UP_MKMapView_annotationsInMapRect_(Uuid, _Serializer._Serialize(mapRect)) ) as object[];
		}

		//-convertCoordinate:(CLLocationCoordinate2D)coordinate toPointToView:(UIView*)view
		[DllImport("__Internal",EntryPoint="UP_MKMapView_convertCoordinate_toPointToView_")]
		protected static extern string UP_MKMapView_convertCoordinate_toPointToView_ (string objUuid, string coordinate, string view);
		public virtual UnityEngine.Vector2 ConvertCoordinate ( TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D coordinate,  TELREVIK.iOS.Native.UIKit.UIView view ) {
			return (UnityEngine.Vector2)_Serializer._Deserialize( UP_MKMapView_convertCoordinate_toPointToView_(Uuid, _Serializer._Serialize(coordinate), (view != null ? view.Uuid : "")) );
		}

		//-convertPoint:(CGPoint)point toCoordinateFromView:(UIView*)view
		[DllImport("__Internal",EntryPoint="UP_MKMapView_convertPoint_toCoordinateFromView_")]
		protected static extern string UP_MKMapView_convertPoint_toCoordinateFromView_ (string objUuid, string point, string view);
		public virtual TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D ConvertPoint ( UnityEngine.Vector2 point,  TELREVIK.iOS.Native.UIKit.UIView view ) {
			string _Uuid = UP_MKMapView_convertPoint_toCoordinateFromView_(Uuid, _Serializer._Serialize(point), (view != null ? view.Uuid : ""));
			return (TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D)_Serializer._Deserialize(_Uuid);
		}

		//-convertRect:(CGRect)rect toRegionFromView:(UIView*)view
		[DllImport("__Internal",EntryPoint="UP_MKMapView_convertRect_toRegionFromView_")]
		protected static extern string UP_MKMapView_convertRect_toRegionFromView_ (string objUuid, string rect, string view);
		public virtual MKCoordinateRegion ConvertRect ( UnityEngine.Rect rect,  TELREVIK.iOS.Native.UIKit.UIView view ) {
			string _Uuid = UP_MKMapView_convertRect_toRegionFromView_(Uuid, _Serializer._Serialize(rect), (view != null ? view.Uuid : ""));
			return (MKCoordinateRegion)_Serializer._Deserialize(_Uuid);
		}

		//-convertRegion:(MKCoordinateRegion)region toRectToView:(UIView*)view
		[DllImport("__Internal",EntryPoint="UP_MKMapView_convertRegion_toRectToView_")]
		protected static extern string UP_MKMapView_convertRegion_toRectToView_ (string objUuid, string region, string view);
		public virtual UnityEngine.Rect ConvertRegion ( MKCoordinateRegion region,  TELREVIK.iOS.Native.UIKit.UIView view ) {
			return (UnityEngine.Rect)_Serializer._Deserialize( UP_MKMapView_convertRegion_toRectToView_(Uuid, _Serializer._Serialize(region), (view != null ? view.Uuid : "")) );
		}

		//-dequeueReusableAnnotationViewWithIdentifier:(NSString*)identifier
		[DllImport("__Internal",EntryPoint="UP_MKMapView_dequeueReusableAnnotationViewWithIdentifier_")]
		protected static extern string UP_MKMapView_dequeueReusableAnnotationViewWithIdentifier_ (string objUuid, string identifier);
		public virtual MKAnnotationView DequeueReusableAnnotationView ( string identifier ) {
			string _Uuid = UP_MKMapView_dequeueReusableAnnotationViewWithIdentifier_(Uuid, identifier);
			return _ObjectCache._Create(typeof(MKAnnotationView),_Uuid) as MKAnnotationView;
		}

		//-deselectAnnotation:(id/*<MKAnnotation>*/)annotation animated:(BOOL)animated
		[DllImport("__Internal",EntryPoint="UP_MKMapView_deselectAnnotation_animated_")]
		protected static extern void UP_MKMapView_deselectAnnotation_animated_ (string objUuid, string annotation, bool animated);
		public virtual void DeselectAnnotation ( MKAnnotation annotation,  bool animated ) {
			UP_MKMapView_deselectAnnotation_animated_(Uuid, (annotation != null ? annotation.Uuid : ""), animated);
		}

		//-exchangeOverlay:(id/*<MKOverlay>*/)overlay1 withOverlay:(id/*<MKOverlay>*/)overlay2
		[DllImport("__Internal",EntryPoint="UP_MKMapView_exchangeOverlay_withOverlay_")]
		protected static extern void UP_MKMapView_exchangeOverlay_withOverlay_ (string objUuid, string overlay1, string overlay2);
		public virtual void ExchangeOverlay ( MKOverlay overlay1,  MKOverlay overlay2 ) {
			UP_MKMapView_exchangeOverlay_withOverlay_(Uuid, (overlay1 != null ? overlay1.Uuid : ""), (overlay2 != null ? overlay2.Uuid : ""));
		}

		//-exchangeOverlayAtIndex:(NSUInteger)index1 withOverlayAtIndex:(NSUInteger)index2
		[DllImport("__Internal",EntryPoint="UP_MKMapView_exchangeOverlayAtIndex_withOverlayAtIndex_")]
		protected static extern void UP_MKMapView_exchangeOverlayAtIndex_withOverlayAtIndex_ (string objUuid, uint index1, uint index2);
		public virtual void ExchangeOverlayAtIndex ( uint index1,  uint index2 ) {
			UP_MKMapView_exchangeOverlayAtIndex_withOverlayAtIndex_(Uuid, index1, index2);
		}

		//-insertOverlay:(id/*<MKOverlay>*/)overlay aboveOverlay:(id/*<MKOverlay>*/)sibling
		[DllImport("__Internal",EntryPoint="UP_MKMapView_insertOverlay_aboveOverlay_")]
		protected static extern void UP_MKMapView_insertOverlay_aboveOverlay_ (string objUuid, string overlay, string sibling);
		public virtual void InsertOverlayAbove ( MKOverlay overlay,  MKOverlay sibling ) {
			UP_MKMapView_insertOverlay_aboveOverlay_(Uuid, (overlay != null ? overlay.Uuid : ""), (sibling != null ? sibling.Uuid : ""));
		}

		//-insertOverlay:(id/*<MKOverlay>*/)overlay atIndex:(NSUInteger)index
		[DllImport("__Internal",EntryPoint="UP_MKMapView_insertOverlay_atIndex_")]
		protected static extern void UP_MKMapView_insertOverlay_atIndex_ (string objUuid, string overlay, uint index);
		public virtual void InsertOverlayAt ( MKOverlay overlay,  uint index ) {
			UP_MKMapView_insertOverlay_atIndex_(Uuid, (overlay != null ? overlay.Uuid : ""), index);
		}

		//-insertOverlay:(id/*<MKOverlay>*/)overlay atIndex:(NSUInteger)index level:(MKOverlayLevel)level
		[DllImport("__Internal",EntryPoint="UP_MKMapView_insertOverlay_atIndex_level_")]
		protected static extern void UP_MKMapView_insertOverlay_atIndex_level_ (string objUuid, string overlay, uint index, int level);
		public virtual void InsertOverlayAt ( MKOverlay overlay,  uint index,  MKOverlayLevel level ) {
			UP_MKMapView_insertOverlay_atIndex_level_(Uuid, (overlay != null ? overlay.Uuid : ""), index, (int)level);
		}

		//-insertOverlay:(id/*<MKOverlay>*/)overlay belowOverlay:(id/*<MKOverlay>*/)sibling
		[DllImport("__Internal",EntryPoint="UP_MKMapView_insertOverlay_belowOverlay_")]
		protected static extern void UP_MKMapView_insertOverlay_belowOverlay_ (string objUuid, string overlay, string sibling);
		public virtual void InsertOverlayBelow ( MKOverlay overlay,  MKOverlay sibling ) {
			UP_MKMapView_insertOverlay_belowOverlay_(Uuid, (overlay != null ? overlay.Uuid : ""), (sibling != null ? sibling.Uuid : ""));
		}

		//-mapRectThatFits:(MKMapRect)mapRect
		[DllImport("__Internal",EntryPoint="UP_MKMapView_mapRectThatFits_")]
		protected static extern string UP_MKMapView_mapRectThatFits_ (string objUuid, string mapRect);
		public virtual MKMapRect MapRectThatFits ( MKMapRect mapRect ) {
			string _Uuid = UP_MKMapView_mapRectThatFits_(Uuid, _Serializer._Serialize(mapRect));
			return (MKMapRect)_Serializer._Deserialize(_Uuid);
		}

		//-mapRectThatFits:(MKMapRect)mapRect edgePadding:(UIEdgeInsets)insets
		[DllImport("__Internal",EntryPoint="UP_MKMapView_mapRectThatFits_edgePadding_")]
		protected static extern string UP_MKMapView_mapRectThatFits_edgePadding_ (string objUuid, string mapRect, string insets);
		public virtual MKMapRect MapRectThatFits ( MKMapRect mapRect,  TELREVIK.iOS.Native.UIKit.UIEdgeInsets insets ) {
			string _Uuid = UP_MKMapView_mapRectThatFits_edgePadding_(Uuid, _Serializer._Serialize(mapRect), _Serializer._Serialize(insets));
			return (MKMapRect)_Serializer._Deserialize(_Uuid);
		}

		//-overlaysInLevel:(MKOverlayLevel)level
		[DllImport("__Internal",EntryPoint="UP_MKMapView_overlaysInLevel_")]
		protected static extern string UP_MKMapView_overlaysInLevel_ (string objUuid, int level);
		public virtual object[] OverlaysInLevel ( MKOverlayLevel level ) {
			return _Serializer._Deserialize( UP_MKMapView_overlaysInLevel_(Uuid, (int)level) ) as object[];
		}

		//-regionThatFits:(MKCoordinateRegion)region
		[DllImport("__Internal",EntryPoint="UP_MKMapView_regionThatFits_")]
		protected static extern string UP_MKMapView_regionThatFits_ (string objUuid, string region);
		public virtual MKCoordinateRegion RegionThatFits ( MKCoordinateRegion region ) {
			string _Uuid = UP_MKMapView_regionThatFits_(Uuid, _Serializer._Serialize(region));
			return (MKCoordinateRegion)_Serializer._Deserialize(_Uuid);
		}

		//-removeAnnotation:(id/*<MKAnnotation>*/)annotation
		[DllImport("__Internal",EntryPoint="UP_MKMapView_removeAnnotation_")]
		protected static extern void UP_MKMapView_removeAnnotation_ (string objUuid, string annotation);
		public virtual void RemoveAnnotation ( MKAnnotation annotation ) {
			UP_MKMapView_removeAnnotation_(Uuid, (annotation != null ? annotation.Uuid : ""));
		}

		//-removeAnnotations:(NSArray*)annotations
		[DllImport("__Internal",EntryPoint="UP_MKMapView_removeAnnotations_")]
		protected static extern void UP_MKMapView_removeAnnotations_ (string objUuid, string annotations);
		public virtual void RemoveAnnotations ( object[] annotations ) {
			UP_MKMapView_removeAnnotations_(Uuid, _Serializer._Serialize(annotations));
		}

		//-removeOverlay:(id/*<MKOverlay>*/)overlay
		[DllImport("__Internal",EntryPoint="UP_MKMapView_removeOverlay_")]
		protected static extern void UP_MKMapView_removeOverlay_ (string objUuid, string overlay);
		public virtual void RemoveOverlay ( MKOverlay overlay ) {
			UP_MKMapView_removeOverlay_(Uuid, (overlay != null ? overlay.Uuid : ""));
		}

		//-removeOverlays:(NSArray*)overlays
		[DllImport("__Internal",EntryPoint="UP_MKMapView_removeOverlays_")]
		protected static extern void UP_MKMapView_removeOverlays_ (string objUuid, string overlays);
		public virtual void RemoveOverlays ( object[] overlays ) {
			UP_MKMapView_removeOverlays_(Uuid, _Serializer._Serialize(overlays));
		}

		//-rendererForOverlay:(id/*<MKOverlay>*/)overlay
		[DllImport("__Internal",EntryPoint="UP_MKMapView_rendererForOverlay_")]
		protected static extern string UP_MKMapView_rendererForOverlay_ (string objUuid, string overlay);
		public virtual MKOverlayRenderer Renderer ( MKOverlay overlay ) {
			string _Uuid = UP_MKMapView_rendererForOverlay_(Uuid, (overlay != null ? overlay.Uuid : ""));
			return _ObjectCache._Create(typeof(MKOverlayRenderer),_Uuid) as MKOverlayRenderer;
		}

		//-selectAnnotation:(id/*<MKAnnotation>*/)annotation animated:(BOOL)animated
		[DllImport("__Internal",EntryPoint="UP_MKMapView_selectAnnotation_animated_")]
		protected static extern void UP_MKMapView_selectAnnotation_animated_ (string objUuid, string annotation, bool animated);
		public virtual void SelectAnnotation ( MKAnnotation annotation,  bool animated ) {
			UP_MKMapView_selectAnnotation_animated_(Uuid, (annotation != null ? annotation.Uuid : ""), animated);
		}

		//-setCamera:(MKMapCamera*)camera animated:(BOOL)animated
		[DllImport("__Internal",EntryPoint="UP_MKMapView_setCamera_animated_")]
		protected static extern void UP_MKMapView_setCamera_animated_ (string objUuid, string camera, bool animated);
		public virtual void SetCamera ( MKMapCamera camera,  bool animated ) {
			UP_MKMapView_setCamera_animated_(Uuid, (camera != null ? camera.Uuid : ""), animated);
		}

		//-setCenterCoordinate:(CLLocationCoordinate2D)coordinate animated:(BOOL)animated
		[DllImport("__Internal",EntryPoint="UP_MKMapView_setCenterCoordinate_animated_")]
		protected static extern void UP_MKMapView_setCenterCoordinate_animated_ (string objUuid, string coordinate, bool animated);
		public virtual void SetCenterCoordinate ( TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D coordinate,  bool animated ) {
			UP_MKMapView_setCenterCoordinate_animated_(Uuid, _Serializer._Serialize(coordinate), animated);
		}

		//-setRegion:(MKCoordinateRegion)region animated:(BOOL)animated
		[DllImport("__Internal",EntryPoint="UP_MKMapView_setRegion_animated_")]
		protected static extern void UP_MKMapView_setRegion_animated_ (string objUuid, string region, bool animated);
		public virtual void SetRegion ( MKCoordinateRegion region,  bool animated ) {
			UP_MKMapView_setRegion_animated_(Uuid, _Serializer._Serialize(region), animated);
		}

		//-setUserTrackingMode:(MKUserTrackingMode)mode animated:(BOOL)animated
		[DllImport("__Internal",EntryPoint="UP_MKMapView_setUserTrackingMode_animated_")]
		protected static extern void UP_MKMapView_setUserTrackingMode_animated_ (string objUuid, int mode, bool animated);
		public virtual void SetUserTrackingMode ( MKUserTrackingMode mode,  bool animated ) {
			UP_MKMapView_setUserTrackingMode_animated_(Uuid, (int)mode, animated);
		}

		//-setVisibleMapRect:(MKMapRect)mapRect animated:(BOOL)animate
		[DllImport("__Internal",EntryPoint="UP_MKMapView_setVisibleMapRect_animated_")]
		protected static extern void UP_MKMapView_setVisibleMapRect_animated_ (string objUuid, string mapRect, bool animate);
		public virtual void SetVisibleMapRect ( MKMapRect mapRect,  bool animate ) {
			UP_MKMapView_setVisibleMapRect_animated_(Uuid, _Serializer._Serialize(mapRect), animate);
		}

		//-setVisibleMapRect:(MKMapRect)mapRect edgePadding:(UIEdgeInsets)insets animated:(BOOL)animate
		[DllImport("__Internal",EntryPoint="UP_MKMapView_setVisibleMapRect_edgePadding_animated_")]
		protected static extern void UP_MKMapView_setVisibleMapRect_edgePadding_animated_ (string objUuid, string mapRect, string insets, bool animate);
		public virtual void SetVisibleMapRect ( MKMapRect mapRect,  TELREVIK.iOS.Native.UIKit.UIEdgeInsets insets,  bool animate ) {
			UP_MKMapView_setVisibleMapRect_edgePadding_animated_(Uuid, _Serializer._Serialize(mapRect), _Serializer._Serialize(insets), animate);
		}

		//-showAnnotations:(NSArray*)annotations animated:(BOOL)animated
		[DllImport("__Internal",EntryPoint="UP_MKMapView_showAnnotations_animated_")]
		protected static extern void UP_MKMapView_showAnnotations_animated_ (string objUuid, string annotations, bool animated);
		public virtual void ShowAnnotations ( object[] annotations,  bool animated ) {
			UP_MKMapView_showAnnotations_animated_(Uuid, _Serializer._Serialize(annotations), animated);
		}

		//-viewForAnnotation:(id/*<MKAnnotation>*/)annotation
		[DllImport("__Internal",EntryPoint="UP_MKMapView_viewForAnnotation_")]
		protected static extern string UP_MKMapView_viewForAnnotation_ (string objUuid, string annotation);
		public virtual MKAnnotationView View ( MKAnnotation annotation ) {
			string _Uuid = UP_MKMapView_viewForAnnotation_(Uuid, (annotation != null ? annotation.Uuid : ""));
			return _ObjectCache._Create(typeof(MKAnnotationView),_Uuid) as MKAnnotationView;
		}

		//-viewForOverlay:(id/*<MKOverlay>*/)overlay
		[DllImport("__Internal",EntryPoint="UP_MKMapView_viewForOverlay_")]
		protected static extern string UP_MKMapView_viewForOverlay_ (string objUuid, string overlay);
		public virtual MKOverlayView View ( MKOverlay overlay ) {
			string _Uuid = UP_MKMapView_viewForOverlay_(Uuid, (overlay != null ? overlay.Uuid : ""));
			return _ObjectCache._Create(typeof(MKOverlayView),_Uuid) as MKOverlayView;
		}

		//- (void)mapView:(MKMapView *)mapView annotationView:(MKAnnotationView *)view calloutAccessoryControlTapped:(UIControl *)control
		public class CalloutAccessoryControlTappedEventArgs : System.EventArgs {
			public readonly MKAnnotationView view;
			public readonly TELREVIK.iOS.Native.UIKit.UIControl control;
	
			public CalloutAccessoryControlTappedEventArgs ( MKAnnotationView view, TELREVIK.iOS.Native.UIKit.UIControl control ) {
				this.view = view;
				this.control = control;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView annotationView:(MKAnnotationView *)view didChangeDragState:(MKAnnotationViewDragState)newState fromOldState:(MKAnnotationViewDragState)oldState
		public class DidChangeDragStateEventArgs : System.EventArgs {
			public readonly MKAnnotationView view;
			public readonly MKAnnotationViewDragState newState;
			public readonly MKAnnotationViewDragState oldState;
	
			public DidChangeDragStateEventArgs ( MKAnnotationView view, MKAnnotationViewDragState newState, MKAnnotationViewDragState oldState ) {
				this.view = view;
				this.newState = newState;
				this.oldState = oldState;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView didAddAnnotationViews:(NSArray/*<MKAnnotationView*>*/ *)views
		public class DidAddAnnotationViewsEventArgs : System.EventArgs {
			public readonly object[] views;
	
			public DidAddAnnotationViewsEventArgs ( object[] views ) {
				this.views = views;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView didAddOverlayRenderers:(NSArray*)renderers
		public class DidAddOverlayRenderersEventArgs : System.EventArgs {
			public readonly object[] renderers;
	
			public DidAddOverlayRenderersEventArgs ( object[] renderers ) {
				this.renderers = renderers;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView didChangeUserTrackingMode:(MKUserTrackingMode)mode animated:(BOOL)animated
		public class DidChangeUserTrackingModeEventArgs : System.EventArgs {
			public readonly MKUserTrackingMode mode;
			public readonly bool animated;
	
			public DidChangeUserTrackingModeEventArgs ( MKUserTrackingMode mode, bool animated ) {
				this.mode = mode;
				this.animated = animated;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView didDeselectAnnotationView:(MKAnnotationView *)view
		public class DidDeselectEventArgs : System.EventArgs {
			public readonly MKAnnotationView view;
	
			public DidDeselectEventArgs ( MKAnnotationView view ) {
				this.view = view;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView didFailToLocateUserWithError:(NSError *)error
		public class DidFailToLocateUserEventArgs : System.EventArgs {
			public readonly TELREVIK.iOS.Native.Foundation.NSError error;
	
			public DidFailToLocateUserEventArgs ( TELREVIK.iOS.Native.Foundation.NSError error ) {
				this.error = error;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView didSelectAnnotationView:(MKAnnotationView *)view
		public class DidSelectEventArgs : System.EventArgs {
			public readonly MKAnnotationView view;
	
			public DidSelectEventArgs ( MKAnnotationView view ) {
				this.view = view;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView didUpdateUserLocation:(MKUserLocation *)userLocation
		public class DidUpdateEventArgs : System.EventArgs {
			public readonly MKUserLocation userLocation;
	
			public DidUpdateEventArgs ( MKUserLocation userLocation ) {
				this.userLocation = userLocation;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView regionDidChangeAnimated:(BOOL)animated
		public class RegionDidChangeAnimatedEventArgs : System.EventArgs {
			public readonly bool animated;
	
			public RegionDidChangeAnimatedEventArgs ( bool animated ) {
				this.animated = animated;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView regionWillChangeAnimated:(BOOL)animated
		public class RegionWillChangeAnimatedEventArgs : System.EventArgs {
			public readonly bool animated;
	
			public RegionWillChangeAnimatedEventArgs ( bool animated ) {
				this.animated = animated;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView didFailLoadingMapWithError:(NSError *)error
		public class DidFailLoadingEventArgs : System.EventArgs {
			public readonly TELREVIK.iOS.Native.Foundation.NSError error;
	
			public DidFailLoadingEventArgs ( TELREVIK.iOS.Native.Foundation.NSError error ) {
				this.error = error;
			}
		}
		
		//- (void)mapViewDidFinishRenderingMap:(MKMapView *)mapView fullyRendered:(BOOL)fullyRendered
		public class DidFinishRenderingEventArgs : System.EventArgs {
			public readonly bool fullyRendered;
	
			public DidFinishRenderingEventArgs ( bool fullyRendered ) {
				this.fullyRendered = fullyRendered;
			}
		}
		
		//- (void)mapView:(MKMapView *)mapView annotationView:(MKAnnotationView *)view calloutAccessoryControlTapped:(UIControl *)control
		public event System.EventHandler<CalloutAccessoryControlTappedEventArgs> CalloutAccessoryControlTapped {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._CalloutAccessoryControlTappedHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._CalloutAccessoryControlTappedHandlers -= value;
				}
			}
		}

		//- (void)mapView:(MKMapView *)mapView annotationView:(MKAnnotationView *)view didChangeDragState:(MKAnnotationViewDragState)newState fromOldState:(MKAnnotationViewDragState)oldState
		public event System.EventHandler<DidChangeDragStateEventArgs> DidChangeDragState {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidChangeDragStateHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidChangeDragStateHandlers -= value;
				}
			}
		}

		//- (void)mapView:(MKMapView *)mapView didAddAnnotationViews:(NSArray/*<MKAnnotationView*>*/ *)views
		public event System.EventHandler<DidAddAnnotationViewsEventArgs> DidAddAnnotationViews {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidAddAnnotationViewsHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidAddAnnotationViewsHandlers -= value;
				}
			}
		}

		//- (void)mapView:(MKMapView *)mapView didAddOverlayRenderers:(NSArray*)renderers
		public event System.EventHandler<DidAddOverlayRenderersEventArgs> DidAddOverlayRenderers {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidAddOverlayRenderersHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidAddOverlayRenderersHandlers -= value;
				}
			}
		}

		//- (void)mapView:(MKMapView *)mapView didChangeUserTrackingMode:(MKUserTrackingMode)mode animated:(BOOL)animated
		public event System.EventHandler<DidChangeUserTrackingModeEventArgs> DidChangeUserTrackingMode {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidChangeUserTrackingModeHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidChangeUserTrackingModeHandlers -= value;
				}
			}
		}

		//- (void)mapView:(MKMapView *)mapView didDeselectAnnotationView:(MKAnnotationView *)view
		public event System.EventHandler<DidDeselectEventArgs> DidDeselect {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidDeselectHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidDeselectHandlers -= value;
				}
			}
		}

		//- (void)mapView:(MKMapView *)mapView didFailToLocateUserWithError:(NSError *)error
		public event System.EventHandler<DidFailToLocateUserEventArgs> DidFailToLocateUser {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidFailToLocateUserHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidFailToLocateUserHandlers -= value;
				}
			}
		}

		//- (void)mapView:(MKMapView *)mapView didSelectAnnotationView:(MKAnnotationView *)view
		public event System.EventHandler<DidSelectEventArgs> DidSelect {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidSelectHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidSelectHandlers -= value;
				}
			}
		}

		//- (void)mapView:(MKMapView *)mapView didUpdateUserLocation:(MKUserLocation *)userLocation
		public event System.EventHandler<DidUpdateEventArgs> DidUpdate {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidUpdateHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidUpdateHandlers -= value;
				}
			}
		}

		//- (void)mapView:(MKMapView *)mapView regionDidChangeAnimated:(BOOL)animated
		public event System.EventHandler<RegionDidChangeAnimatedEventArgs> RegionDidChangeAnimated {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._RegionDidChangeAnimatedHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._RegionDidChangeAnimatedHandlers -= value;
				}
			}
		}

		//- (void)mapView:(MKMapView *)mapView regionWillChangeAnimated:(BOOL)animated
		public event System.EventHandler<RegionWillChangeAnimatedEventArgs> RegionWillChangeAnimated {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._RegionWillChangeAnimatedHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._RegionWillChangeAnimatedHandlers -= value;
				}
			}
		}

		//- (MKOverlayRenderer *)mapView:(MKMapView *)mapView rendererForOverlay:(id <MKOverlay>)overlay
		public System.Func<MKMapView,MKOverlay,MKOverlayRenderer> rendererHandler {
			get { return _Delegate != null ? _Delegate._RendererHandler : null; }
			set {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._RendererHandler = value;
			}
		}

		//- (MKAnnotationView *)mapView:(MKMapView *)mapView viewForAnnotation:(id <MKAnnotation>)annotation
		public System.Func<MKMapView,MKAnnotation,MKAnnotationView> viewHandler {
			get { return _Delegate != null ? _Delegate._ViewHandler : null; }
			set {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._ViewHandler = value;
			}
		}

		//- (void)mapView:(MKMapView *)mapView didFailLoadingMapWithError:(NSError *)error
		public event System.EventHandler<DidFailLoadingEventArgs> DidFailLoading {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidFailLoadingHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidFailLoadingHandlers -= value;
				}
			}
		}

		//- (void)mapViewDidFinishLoadingMap:(MKMapView *)mapView
		public event System.EventHandler<System.EventArgs> DidFinishLoading {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidFinishLoadingHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidFinishLoadingHandlers -= value;
				}
			}
		}

		//- (void)mapViewDidFinishRenderingMap:(MKMapView *)mapView fullyRendered:(BOOL)fullyRendered
		public event System.EventHandler<DidFinishRenderingEventArgs> DidFinishRendering {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidFinishRenderingHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidFinishRenderingHandlers -= value;
				}
			}
		}

		//- (void)mapViewDidStopLocatingUser:(MKMapView *)mapView
		public event System.EventHandler<System.EventArgs> DidStopLocatingUser {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidStopLocatingUserHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._DidStopLocatingUserHandlers -= value;
				}
			}
		}

		//- (void)mapViewWillStartLoadingMap:(MKMapView *)mapView
		public event System.EventHandler<System.EventArgs> WillStartLoading {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._WillStartLoadingHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._WillStartLoadingHandlers -= value;
				}
			}
		}

		//- (void)mapViewWillStartLocatingUser:(MKMapView *)mapView
		public event System.EventHandler<System.EventArgs> WillStartLocatingUser {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._WillStartLocatingUserHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._WillStartLocatingUserHandlers -= value;
				}
			}
		}

		//- (void)mapViewWillStartRenderingMap:(MKMapView *)mapView
		public event System.EventHandler<System.EventArgs> WillStartRendering {
			add {
				if ( _Delegate == null ) {
					_Delegate = new _MKMapViewDelegate();
				}
				if ( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._WillStartRenderingHandlers += value;
			}
			remove {
				if ( _Delegate != null ) {
					_Delegate._WillStartRenderingHandlers -= value;
				}
			}
		}

		MKMapView._MKMapViewDelegate _Delegate;

		internal class _MKMapViewDelegate : MKMapViewDelegate {
			internal System.EventHandler<CalloutAccessoryControlTappedEventArgs> _CalloutAccessoryControlTappedHandlers;
			internal System.EventHandler<DidChangeDragStateEventArgs> _DidChangeDragStateHandlers;
			internal System.EventHandler<DidAddAnnotationViewsEventArgs> _DidAddAnnotationViewsHandlers;
			internal System.EventHandler<DidAddOverlayRenderersEventArgs> _DidAddOverlayRenderersHandlers;
			internal System.EventHandler<DidChangeUserTrackingModeEventArgs> _DidChangeUserTrackingModeHandlers;
			internal System.EventHandler<DidDeselectEventArgs> _DidDeselectHandlers;
			internal System.EventHandler<DidFailToLocateUserEventArgs> _DidFailToLocateUserHandlers;
			internal System.EventHandler<DidSelectEventArgs> _DidSelectHandlers;
			internal System.EventHandler<DidUpdateEventArgs> _DidUpdateHandlers;
			internal System.EventHandler<RegionDidChangeAnimatedEventArgs> _RegionDidChangeAnimatedHandlers;
			internal System.EventHandler<RegionWillChangeAnimatedEventArgs> _RegionWillChangeAnimatedHandlers;
			internal System.Func<MKMapView,MKOverlay,MKOverlayRenderer> _RendererHandler;
			internal System.Func<MKMapView,MKAnnotation,MKAnnotationView> _ViewHandler;
			internal System.EventHandler<DidFailLoadingEventArgs> _DidFailLoadingHandlers;
			internal System.EventHandler<System.EventArgs> _DidFinishLoadingHandlers;
			internal System.EventHandler<DidFinishRenderingEventArgs> _DidFinishRenderingHandlers;
			internal System.EventHandler<System.EventArgs> _DidStopLocatingUserHandlers;
			internal System.EventHandler<System.EventArgs> _WillStartLoadingHandlers;
			internal System.EventHandler<System.EventArgs> _WillStartLocatingUserHandlers;
			internal System.EventHandler<System.EventArgs> _WillStartRenderingHandlers;

			//- (void)mapView:(MKMapView *)mapView annotationView:(MKAnnotationView *)view calloutAccessoryControlTapped:(UIControl *)control
			public override void CalloutAccessoryControlTapped ( MKMapView mapView, MKAnnotationView view, TELREVIK.iOS.Native.UIKit.UIControl control ) {
				if ( _CalloutAccessoryControlTappedHandlers != null ) {
					_CalloutAccessoryControlTappedHandlers(mapView, new CalloutAccessoryControlTappedEventArgs(view, control));
				}
			}

			//- (void)mapView:(MKMapView *)mapView annotationView:(MKAnnotationView *)view didChangeDragState:(MKAnnotationViewDragState)newState fromOldState:(MKAnnotationViewDragState)oldState
			public override void DidChangeDragState ( MKMapView mapView, MKAnnotationView view, MKAnnotationViewDragState newState, MKAnnotationViewDragState oldState ) {
				if ( _DidChangeDragStateHandlers != null ) {
					_DidChangeDragStateHandlers(mapView, new DidChangeDragStateEventArgs(view, newState, oldState));
				}
			}

			//- (void)mapView:(MKMapView *)mapView didAddAnnotationViews:(NSArray/*<MKAnnotationView*>*/ *)views
			public override void DidAddAnnotationViews ( MKMapView mapView, object[] views ) {
				if ( _DidAddAnnotationViewsHandlers != null ) {
					_DidAddAnnotationViewsHandlers(mapView, new DidAddAnnotationViewsEventArgs(views));
				}
			}

			//- (void)mapView:(MKMapView *)mapView didAddOverlayRenderers:(NSArray*)renderers
			public override void DidAddOverlayRenderers ( MKMapView mapView, object[] renderers ) {
				if ( _DidAddOverlayRenderersHandlers != null ) {
					_DidAddOverlayRenderersHandlers(mapView, new DidAddOverlayRenderersEventArgs(renderers));
				}
			}

			//- (void)mapView:(MKMapView *)mapView didChangeUserTrackingMode:(MKUserTrackingMode)mode animated:(BOOL)animated
			public override void DidChangeUserTrackingMode ( MKMapView mapView, MKUserTrackingMode mode, bool animated ) {
				if ( _DidChangeUserTrackingModeHandlers != null ) {
					_DidChangeUserTrackingModeHandlers(mapView, new DidChangeUserTrackingModeEventArgs(mode, animated));
				}
			}

			//- (void)mapView:(MKMapView *)mapView didDeselectAnnotationView:(MKAnnotationView *)view
			public override void DidDeselect ( MKMapView mapView, MKAnnotationView view ) {
				if ( _DidDeselectHandlers != null ) {
					_DidDeselectHandlers(mapView, new DidDeselectEventArgs(view));
				}
			}

			//- (void)mapView:(MKMapView *)mapView didFailToLocateUserWithError:(NSError *)error
			public override void DidFailToLocateUser ( MKMapView mapView, TELREVIK.iOS.Native.Foundation.NSError error ) {
				if ( _DidFailToLocateUserHandlers != null ) {
					_DidFailToLocateUserHandlers(mapView, new DidFailToLocateUserEventArgs(error));
				}
			}

			//- (void)mapView:(MKMapView *)mapView didSelectAnnotationView:(MKAnnotationView *)view
			public override void DidSelect ( MKMapView mapView, MKAnnotationView view ) {
				if ( _DidSelectHandlers != null ) {
					_DidSelectHandlers(mapView, new DidSelectEventArgs(view));
				}
			}

			//- (void)mapView:(MKMapView *)mapView didUpdateUserLocation:(MKUserLocation *)userLocation
			public override void DidUpdate ( MKMapView mapView, MKUserLocation userLocation ) {
				if ( _DidUpdateHandlers != null ) {
					_DidUpdateHandlers(mapView, new DidUpdateEventArgs(userLocation));
				}
			}

			//- (void)mapView:(MKMapView *)mapView regionDidChangeAnimated:(BOOL)animated
			public override void RegionDidChangeAnimated ( MKMapView mapView, bool animated ) {
				if ( _RegionDidChangeAnimatedHandlers != null ) {
					_RegionDidChangeAnimatedHandlers(mapView, new RegionDidChangeAnimatedEventArgs(animated));
				}
			}

			//- (void)mapView:(MKMapView *)mapView regionWillChangeAnimated:(BOOL)animated
			public override void RegionWillChangeAnimated ( MKMapView mapView, bool animated ) {
				if ( _RegionWillChangeAnimatedHandlers != null ) {
					_RegionWillChangeAnimatedHandlers(mapView, new RegionWillChangeAnimatedEventArgs(animated));
				}
			}

			//- (MKOverlayRenderer *)mapView:(MKMapView *)mapView rendererForOverlay:(id <MKOverlay>)overlay
			public override MKOverlayRenderer Renderer ( MKMapView mapView, MKOverlay overlay ) {
				if ( _RendererHandler != null ) {
					return _RendererHandler(mapView, overlay);
				}
				return null;
			}

			//- (MKAnnotationView *)mapView:(MKMapView *)mapView viewForAnnotation:(id <MKAnnotation>)annotation
			public override MKAnnotationView View ( MKMapView mapView, MKAnnotation annotation ) {
				if ( _ViewHandler != null ) {
					return _ViewHandler(mapView, annotation);
				}
				return null;
			}

			//- (void)mapView:(MKMapView *)mapView didFailLoadingMapWithError:(NSError *)error
			public override void DidFailLoading ( MKMapView mapView, TELREVIK.iOS.Native.Foundation.NSError error ) {
				if ( _DidFailLoadingHandlers != null ) {
					_DidFailLoadingHandlers(mapView, new DidFailLoadingEventArgs(error));
				}
			}

			//- (void)mapViewDidFinishLoadingMap:(MKMapView *)mapView
			public override void DidFinishLoading ( MKMapView mapView ) {
				if ( _DidFinishLoadingHandlers != null ) {
					_DidFinishLoadingHandlers(mapView, System.EventArgs.Empty);
				}
			}

			//- (void)mapViewDidFinishRenderingMap:(MKMapView *)mapView fullyRendered:(BOOL)fullyRendered
			public override void DidFinishRendering ( MKMapView mapView, bool fullyRendered ) {
				if ( _DidFinishRenderingHandlers != null ) {
					_DidFinishRenderingHandlers(mapView, new DidFinishRenderingEventArgs(fullyRendered));
				}
			}

			//- (void)mapViewDidStopLocatingUser:(MKMapView *)mapView
			public override void DidStopLocatingUser ( MKMapView mapView ) {
				if ( _DidStopLocatingUserHandlers != null ) {
					_DidStopLocatingUserHandlers(mapView, System.EventArgs.Empty);
				}
			}

			//- (void)mapViewWillStartLoadingMap:(MKMapView *)mapView
			public override void WillStartLoading ( MKMapView mapView ) {
				if ( _WillStartLoadingHandlers != null ) {
					_WillStartLoadingHandlers(mapView, System.EventArgs.Empty);
				}
			}

			//- (void)mapViewWillStartLocatingUser:(MKMapView *)mapView
			public override void WillStartLocatingUser ( MKMapView mapView ) {
				if ( _WillStartLocatingUserHandlers != null ) {
					_WillStartLocatingUserHandlers(mapView, System.EventArgs.Empty);
				}
			}

			//- (void)mapViewWillStartRenderingMap:(MKMapView *)mapView
			public override void WillStartRendering ( MKMapView mapView ) {
				if ( _WillStartRenderingHandlers != null ) {
					_WillStartRenderingHandlers(mapView, System.EventArgs.Empty);
				}
			}
		}
	}
}

#endif
