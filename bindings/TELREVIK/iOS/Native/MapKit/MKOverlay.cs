using System;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MapKit
{
	/// <summary>
	/// The MKOverlay protocol defines the required interface for objects representing map overlays. In addition to adopting the MKAnnotation protocol, objects that implement this protocol must provide a boundingMapRect property. An overlay can also provide an implementation for its -intersectsMapRect: method.
	/// </summary>
	public class MKOverlay : MKAnnotation {
		#region Native Methods
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlay_set__get_boundingMapRect_handler(string objUuid, string value);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlay_set__get_coordinate_handler(string objUuid, string value);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlay_set__canReplaceMapContent_handler(string objUuid, string value);
		
		[DllImport("__Internal")]
		protected static extern void UP_MKOverlay_set__intersectsMapRect__handler(string objUuid, string value);
		#endregion
		
		static MKOverlay() {
			// The empty if only forces _MapsInit's static initialization to run before this class
			// is used.
			if(_MapsInit._initialized) {}
		}
		
		/// <summary>
		/// Backed by the native class named UP_MKOverlay rather than by a MapKit class, so that
		/// native calls can be routed back to C#.
		/// </summary>
		public MKOverlay() : base(_newHelper, "UP_MKOverlay") {}
		protected MKOverlay(_NewHelper helper, string className) : base(helper, className) {}
		
		#region Properties		
		/// <summary>
		/// The base getter returns a zeroed rect. Native code is only told to ask C# when a
		/// subclass overrides this (see _InitImplementedMethods).
		/// </summary>
		public virtual MKMapRect boundingMapRect { get {// (read-only, assign)
			return default(MKMapRect);
		}}
		/// <summary>
		/// Holds the delegate that was registered with native code for boundingMapRect. It stays
		/// null when the property is not overridden.
		/// </summary>
		private Func<MKMapRect> _get_boundingMapRect_handler_ref = null;
		private Func<MKMapRect> _get_boundingMapRect_handler { set {
			// A null value clears the native handler by sending an empty string. Otherwise the
			// delegate goes into _CallbackCache and the key it returns is handed to native code.
			UP_MKOverlay_set__get_boundingMapRect_handler(Uuid, (value != null) ? _CallbackCache._Add(_set__get_boundingMapRect_handler_value_callback, value, this) : "");
		}}
		private static _CallbackCache.HelperDelegate _boundingMapRectCallback;
		
		public virtual CLLocationCoordinate2D coordinate { get {// (read-only, assign)
			return default(CLLocationCoordinate2D);
		}}
		private Func<CLLocationCoordinate2D> _get_coordinate_handler_ref = null;
		private Func<CLLocationCoordinate2D> _get_coordinate_handler { set {
			UP_MKOverlay_set__get_coordinate_handler(Uuid, (value != null) ? _CallbackCache._Add(_set__get_coordinate_handler_value_callback, value, this) : "");
		}}
		private static _CallbackCache.HelperDelegate _coordinateCallback;
		
		private Func<bool> _canReplaceMapContent_handler_ref = null;
		private Func<bool> _canReplaceMapContent_handler { set {
			UP_MKOverlay_set__canReplaceMapContent_handler(Uuid, (value != null) ? _CallbackCache._Add(_set__canReplaceMapContent_handler_value_callback, value, this) : "");
		}}
		private static _CallbackCache.HelperDelegate _canReplaceMapContentCallback;
		
		private Func<MKMapRect, bool> _intersectsMapRect__handler_ref = null;
		private Func<MKMapRect, bool> _intersectsMapRect__handler { set {
			UP_MKOverlay_set__intersectsMapRect__handler(Uuid, (value != null) ? _CallbackCache._Add(_set__intersectsMapRect__handler_value_callback, value, this) : "");
		}}
		private static _CallbackCache.HelperDelegate _intersectsMapRectCallback;
		#endregion
		#region Methods
		/// <summary>
		/// Uses reflection to find which members a subclass overrides. Only those get native
		/// handlers and are reported as optional protocol methods, so native code never calls the
		/// do-nothing defaults.
		/// </summary>
		protected override void _InitImplementedMethods() {
			base._InitImplementedMethods();
			Type defType = typeof(MKOverlay);
			List<string> implementedMethods = new List<string>();
			
			// The getter's DeclaringType is the most derived class that overrides it. It equals
			// MKOverlay only when no subclass overrides the property.
			if(GetType().GetProperty("boundingMapRect").GetGetMethod().DeclaringType != defType) {
				// The lambda reads the property on every call, so native code always gets the
				// current value rather than a snapshot.
				_get_boundingMapRect_handler_ref = delegate { return this.boundingMapRect; };
				_get_boundingMapRect_handler = _get_boundingMapRect_handler_ref;
				implementedMethods.Add("boundingMapRect");
			}
			
			if(GetType().GetProperty("coordinate").GetGetMethod().DeclaringType != defType) {
				_get_coordinate_handler_ref = delegate { return this.coordinate; };
				_get_coordinate_handler = _get_coordinate_handler_ref;
				implementedMethods.Add("coordinate");
			}
			
			// A delegate made from a virtual method binds to the override, so Method.DeclaringType
			// names the overriding class.
			if(new Func<bool>(CanReplaceMapContent).Method.DeclaringType != defType) {
				_canReplaceMapContent_handler_ref = CanReplaceMapContent;
				_canReplaceMapContent_handler = _canReplaceMapContent_handler_ref;
				implementedMethods.Add("canReplaceMapContent");
			}
			
			if(new Func<MKMapRect, bool>(Intersects).Method.DeclaringType != defType) {
				_intersectsMapRect__handler_ref = Intersects;
				_intersectsMapRect__handler = _intersectsMapRect__handler_ref;
				// The trailing colon matches the Objective-C selector, which takes one argument.
				implementedMethods.Add("intersectsMapRect:");
			}
			
			// When nothing is overridden, no optional methods are registered.
			if(implementedMethods.Count > 0)
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(implementedMethods));
		}
		
		
		
		
		/// <summary>
		/// Returns a Boolean value that indicates whether the overlay completely covers the map region. 
		/// </summary>
		/// <return>YES if the overlay completely covers the map region and therefore allows the map to skip the redraw of any underlying content, or NO if it partially covers the map region and the system must call its drawing routine to style the remaining content. </return>
		public virtual bool CanReplaceMapContent() {// (read-only)
			return false;
		}
		
		/// <summary>
		/// Returns a Boolean value that indicates whether the overlay intersects the specified map rectangle. 
		/// </summary>
		/// <param name="mapRect">A rectangle in map coordinates. </param>
		/// <return>YES if the overlay's bounds or contents intersect the specified rectangle or NO if they do not.</return>
		public virtual bool Intersects(MKMapRect mapRect) {
			return false;
		}
		#endregion
		#region Delegate Methods
		/// <summary>
		/// Called from native code when it asks for boundingMapRect. The generic delegate must be
		/// the Func&lt;MKMapRect&gt; registered in the setter, since as yields null for any other
		/// type. The result goes back to native code as a serialized string.
		/// </summary>
		private static object _set__get_boundingMapRect_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// function pointers can only be static so we need to retrieving _callback from _callbackGeneric
			Func<MKMapRect> _callback = _callbackGeneric as Func<MKMapRect>;
			// we need to serialize the return value
			string ret = _Serializer._Serialize(_callback()); // command Back to native
			return ret;
		}
		
		private static object _set__get_coordinate_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// function pointers can only be static so we need to retrieving _callback from _callbackGeneric
			Func<CLLocationCoordinate2D> _callback = _callbackGeneric as Func<CLLocationCoordinate2D>;
			// we need to serialize the return value
			string ret = _Serializer._Serialize(_callback()); // command Back to native
			return ret;
		}
		
		private static object _set__canReplaceMapContent_handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// function pointers can only be static so we need to retrieving _callback from _callbackGeneric
			Func<bool> _callback = _callbackGeneric as Func<bool>;
			// we need to serialize the return value
			string ret = _Serializer._Serialize(_callback()); // command Back to native
			return ret;
		}
		
		private static object _set__intersectsMapRect__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// function pointers can only be static so we need to retrieving _callback from _callbackGeneric
			Func<MKMapRect, bool> _callback = _callbackGeneric as Func<MKMapRect, bool>;
			// Get all needed args
			MKMapRect mapRect = (MKMapRect) _Serializer._Deserialize(args["mapRect"]);// A rectangle in map coordinates.
			// we need to serialize the return value
			string ret = _Serializer._Serialize(_callback(mapRect)); // command Back to native
			return ret;
		}
		#endregion
	}
}
