using System;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Binding for iOS native class MKUserTrackingBarButtonItem
	/// </summary>
	/// <see href="https://developer.apple.com/library/ios/#documentation/MapKit/Reference/MKUserTrackingBarButtonItem_Class/index.html">Apple API reference: MKUserTrackingBarButtonItem</see>
	public class MKUserTrackingBarButtonItem : NSObject {
		#region Native Methods
		[DllImport ( "__Internal" )]
		protected static extern string UP_MKUserTrackingBarButtonItem_get_mapView ( string objUuid );
	
		[DllImport ( "__Internal" )]
		protected static extern void UP_MKUserTrackingBarButtonItem_set_mapView (
			string objUuid,
			string value );

		[DllImport ( "__Internal" )]
		protected static extern string UP_MKUserTrackingBarButtonItem_alloc_initWithMapView_ (
			string className,
			string mapView );
		#endregion

		#region Ctor/Dtor
		static MKUserTrackingBarButtonItem () {
			// Reading this static field makes _MapsInit's type initialize before this class is
			// first used. The return has no effect.
			if ( _MapsInit._initialized )
				return;
		}
		public MKUserTrackingBarButtonItem ( _IosBaseClass._NewHelper helper ) : base ( helper ) { }

		/// <summary>
		/// Wraps an existing native object by uuid without allocating one.
		/// </summary>
		public MKUserTrackingBarButtonItem ( _IosBaseClass._NewHelper helper, string uuid ) : base ( helper ) {
			_Init ( "MKUserTrackingBarButtonItem", uuid );
		}

		public MKUserTrackingBarButtonItem () : base ( _newHelper ) {
			string uuidLocal = UP_NSObject_alloc_init ( "MKUserTrackingBarButtonItem" );
			if ( uuidLocal != null  &&  uuidLocal.Length > 0 ) {
				_Init ( "MKUserTrackingBarButtonItem", uuidLocal );
			}
			else {
				_uuid = null;
			}
		}
		#endregion

		#region Static Properties
		public static bool ClassExists { get { return InstancesRespondToSelector ( "init" ); } }
		#endregion

		#region Properties
		/// <summary>
		/// Casting to object forces a reference null test, skipping any overloaded ==. A null map
		/// view is sent as an empty string, not null.
		/// </summary>
		public virtual MKMapView mapView { get { string valueUuid = UP_MKUserTrackingBarButtonItem_get_mapView ( Uuid ); return _ObjectCache._Create ( typeof( MKMapView ), valueUuid ) as MKMapView; } set { UP_MKUserTrackingBarButtonItem_set_mapView ( Uuid , (object)value != null ? ((_IosBaseClass)value).Uuid : "" ); } }
		#endregion

		#region Methods
		public MKUserTrackingBarButtonItem( MKMapView mapView ) : base( _newHelper ) {
			// A null mapView is sent as an empty string. The returned uuid identifies the new
			// native button.
			string uuidLocal = UP_MKUserTrackingBarButtonItem_alloc_initWithMapView_ ( "MKUserTrackingBarButtonItem", (object)mapView != null ? ((_IosBaseClass)mapView).Uuid : "" );
			// An empty or null uuid means creation failed. The object is left with a null _uuid
			// and no exception.
			if( uuidLocal != null && uuidLocal.Length > 0 ) {
			_Init( "MKUserTrackingBarButtonItem", uuidLocal );
			}
			else {
			_uuid = null;
			}
		}

		/// <summary>
		/// Returns a Boolean value indicating whether the object implements or inherits a method that can respond to a specified message.
		/// </summary>
		/// <param name="selectorName">The selector for a message. Selectors are represented by the type SEL and are compiler-generated codes that identify the name of a method when it is used in a source-code message to an object.</param>
		/// <returns>true if the receiver implements or inherits a method that can respond to selectorName; otherwise, false.</returns>
		public static bool InstancesRespondToSelector ( string selectorName ) {
			// The class name is fixed, so subclasses still query MKUserTrackingBarButtonItem.
			return NSObject.UP_NSObject_instancesRespondToSelector ( "MKUserTrackingBarButtonItem", selectorName );
		}
		#endregion
	}
}
