using System;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

using TELREVIK.iOS.Native.CoreLocation;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// Binding for iOS native class MKUserLocation
	/// </summary>
	/// <see href="https://developer.apple.com/library/ios/#documentation/MapKit/Reference/MKUserLocation_Class/index.html">Apple API reference: MKUserLocation</see>
	public class MKUserLocation : NSObject {
		#region Native Methods
		[DllImport ( "__Internal" )]
		protected static extern string UP_MKUserLocation_get_heading ( string objUuid );
	
		[DllImport ( "__Internal" )]
		protected static extern string UP_MKUserLocation_get_location ( string objUuid );
	
		[DllImport ( "__Internal" )]
		protected static extern string UP_MKUserLocation_get_subtitle ( string objUuid );
	
		[DllImport ( "__Internal" )]
		protected static extern void UP_MKUserLocation_set_subtitle (
			string objUuid,
			string value );

		[DllImport ( "__Internal" )]
		protected static extern string UP_MKUserLocation_get_title ( string objUuid );
	
		[DllImport ( "__Internal" )]
		protected static extern void UP_MKUserLocation_set_title (
			string objUuid,
			string value );

		[DllImport ( "__Internal" )]
		protected static extern bool UP_MKUserLocation_get_updating ( string objUuid );
		#endregion

		#region Ctor/Dtor
		static MKUserLocation () {
			// Reading this static field makes _MapsInit's type initialize before MKUserLocation is
			// first used. The return itself changes nothing.
			if ( _MapsInit._initialized )
				return;
		}
		public MKUserLocation ( _IosBaseClass._NewHelper helper ) : base ( helper ) { }

		/// <summary>
		/// Wraps an existing native object identified by uuid. Nothing is allocated here.
		/// </summary>
		public MKUserLocation ( _IosBaseClass._NewHelper helper, string uuid ) : base ( helper ) {
			_Init ( "MKUserLocation", uuid );
		}

		public MKUserLocation () : base ( _newHelper ) {
			// Creates a new native MKUserLocation. The string returned is its uuid.
			string uuidLocal = UP_NSObject_alloc_init ( "MKUserLocation" );
			// A null or empty uuid means the native object was not created. The instance is then
			// kept with a null _uuid instead of throwing.
			if ( uuidLocal != null  &&  uuidLocal.Length > 0 ) {
				_Init ( "MKUserLocation", uuidLocal );
			}
			else {
				_uuid = null;
			}
		}
		#endregion

		#region Static Properties
		/// <summary>
		/// True only when instances answer "init", so check this before constructing.
		/// </summary>
		public static bool ClassExists { get { return InstancesRespondToSelector ( "init" ); } }
		#endregion

		#region Properties
		/// <summary>
		/// Every read is a native call that maps the returned uuid through _ObjectCache. The
		/// as-cast gives null if the result is not a CLHeading.
		/// </summary>
		public virtual CLHeading heading { get { string valueUuid = UP_MKUserLocation_get_heading ( Uuid ); return _ObjectCache._Create ( typeof( CLHeading ), valueUuid ) as CLHeading; } }

		public virtual CLLocation location { get { string valueUuid = UP_MKUserLocation_get_location ( Uuid ); return _ObjectCache._Create ( typeof( CLLocation ), valueUuid ) as CLLocation; } }

		/// <summary>
		/// Not cached here. Each get or set crosses to native code.
		/// </summary>
		public virtual string subtitle { get { return UP_MKUserLocation_get_subtitle ( Uuid ); } set { UP_MKUserLocation_set_subtitle ( Uuid , value ); } }

		public virtual string title { get { return UP_MKUserLocation_get_title ( Uuid ); } set { UP_MKUserLocation_set_title ( Uuid , value ); } }

		public virtual bool updating { get { return UP_MKUserLocation_get_updating ( Uuid ); } }
		#endregion

		#region Methods
		/// <summary>
		/// Returns a Boolean value indicating whether the object implements or inherits a method that can respond to a specified message.
		/// </summary>
		/// <param name="selectorName">The selector for a message. Selectors are represented by the type SEL and are compiler-generated codes that identify the name of a method when it is used in a source-code message to an object.</param>
		/// <returns>true if the receiver implements or inherits a method that can respond to selectorName; otherwise, false.</returns>
		public static bool InstancesRespondToSelector ( string selectorName ) {
			// The class name is fixed, so a subclass calling this still tests MKUserLocation.
			return NSObject.UP_NSObject_instancesRespondToSelector ( "MKUserLocation", selectorName );
		}
		#endregion
	}
}
