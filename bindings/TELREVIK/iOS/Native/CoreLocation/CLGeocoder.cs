/*
 * Drives a native geocoder from C#. Each request method passes its input to native code along with
 * a string token that stands for the completion handler, and native code later reports back
 * through one of the private static dispatchers. A handler is stored in _CallbackCache together
 * with a static dispatcher and this instance; native code receives the token returned by the
 * cache, or an empty string when no handler was given. When native code calls back, the dispatcher
 * receives the stored delegate and an argument dictionary. It hands to CoreXT.RunOnMainThread the
 * work of rebuilding the placemark array and the NSError wrapper and then calling the user's
 * handler. CancelGeocode and the geocoding flag act on the same native object through its Uuid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Utility;

namespace TELREVIK.iOS.Native.CoreLocation
{
	/// <summary>
	/// Class CLGeocoder : NSObject
	/// <see href="https://developer.apple.com/library/ios/documentation/CoreLocation/Reference/CLGeocoder_Class/Reference/Reference.html#//apple_ref/doc/uid/TP40007047" />
	/// </summary>
	public class CLGeocoder : Foundation.NSObject
	{
		[DllImport("__Internal")]
		protected static extern bool UP_CLGeocoder_get_geocoding(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_CLGeocoder_cancelGeocode(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_CLGeocoder_geocodeAddressDictionary_completionHandler_(string objUuid, string addressDictionary, string completionHandler);
		
		[DllImport("__Internal")]
		protected static extern void UP_CLGeocoder_geocodeAddressString_completionHandler_(string objUuid, string addressString, string completionHandler);
		
		[DllImport("__Internal")]
		protected static extern void UP_CLGeocoder_geocodeAddressString_inRegion_completionHandler_(string objUuid, string addressString, string region, string completionHandler);
		
		[DllImport("__Internal")]
		protected static extern void UP_CLGeocoder_reverseGeocodeLocation_completionHandler_(string objUuid, string location, string completionHandler);
		
		
		//--------------------------------------------------------------------------------
		// CLGeocoder
		//--------------------------------------------------------------------------------
		
		static CLGeocoder()
		{
			if (!_PersonalInit._initialized)
			{
				return;
			}
		}
		
		public CLGeocoder(_IosBaseClass._NewHelper helper) : base(helper)
		{}
		
		public CLGeocoder(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// Wraps an existing native identifier without allocating a new geocoder.
			_Init("CLGeocoder", uuid);
		}
		
		public CLGeocoder() : base(_IosBaseClass._newHelper)
		{
			// A null or empty identifier from the native allocation means it failed, so _uuid
			// stays null and _Init is skipped.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLGeocoder");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CLGeocoder", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}
		
		/// <summary>
		/// Returns true if the class CLGeocoder exists, false otherwise
		/// </summary>
		public static new bool ClassExists
		{
			get
			{
				// Existence is probed by asking whether instances of the class respond to "init".
				return InstancesRespondToSelector("init");
			}
		}
		
		/// <summary>
		/// <para>
		/// A Boolean value indicating whether the receiver is currently geocoding.
		/// </para>
		/// </summary>
		public virtual bool geocoding
		{
			get
			{
				return UP_CLGeocoder_get_geocoding(Uuid);
			}
		}
		
		public new static bool InstancesRespondToSelector(string selectorName)
		{
			return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CLGeocoder", selectorName);
		}
		
		/// <summary>
		/// <para>
		/// Cancels the completion handler for any outstanding geocoding requests.
		/// </para>
		/// </summary>
		public virtual void CancelGeocode()
		{
			UP_CLGeocoder_cancelGeocode(Uuid);
		}
		
		/// <summary>
		/// <para>
		/// Geocodes the specified address dictionary.
		/// </para>
		/// </summary>
		public virtual void GeocodeAddressDictionary(Dictionary<object, object> addressDictionary, Action<object[], Foundation.NSError> completionHandler)
		{
			// The address dictionary is sent as JSON. A null handler sends "" instead of a cache
			// token, so nothing is added to _CallbackCache.
			UP_CLGeocoder_geocodeAddressDictionary_completionHandler_(Uuid, _Serializer._Serialize(addressDictionary), (completionHandler != null ? _CallbackCache._Add(_geocodeAddressDictionary_completionHandler__completionHandler_callback, completionHandler, this) : ""));
		}
		
		/// <summary>
		/// Receives the delegate stored in _CallbackCache and the arguments native code sent. It
		/// returns null as soon as the work has been handed to CoreXT.RunOnMainThread, so the
		/// user's handler runs inside that call rather than here. The "placemark" value is
		/// deserialized and taken as object[], which gives null if it is some other type. The
		/// "error" string identifier is turned into an NSError wrapper by _ObjectCache._Create. If
		/// either key is missing, the lookup throws KeyNotFoundException inside the deferred
		/// action.
		/// </summary>
		private static object _geocodeAddressDictionary_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				Action<object[], Foundation.NSError> callbackTyped = (_callbackGeneric as Action<object[], Foundation.NSError>);
				object[] placemark_param = ((_Serializer._Deserialize(args["placemark"])) as object[]);
				Foundation.NSError error_param = ((_ObjectCache._Create(typeof(Foundation.NSError), (args["error"] as string))) as Foundation.NSError);
				callbackTyped(placemark_param, error_param);
			});
			return null;
		}
		
		/// <summary>
		/// <para>
		/// Geocodes the specified address string.
		/// </para>
		/// </summary>
		public virtual void GeocodeAddressString(string addressString, Action<object[], Foundation.NSError> completionHandler)
		{
			// The address string is passed as is. The handler token follows the same null-to-""
			// rule as the dictionary request.
			UP_CLGeocoder_geocodeAddressString_completionHandler_(Uuid, addressString, (completionHandler != null ? _CallbackCache._Add(_geocodeAddressString_completionHandler__completionHandler_callback, completionHandler, this) : ""));
		}
		
		/// <summary>
		/// Unpacks its arguments the same way as the dictionary dispatcher: placemarks from
		/// "placemark" and the error wrapper from the "error" identifier, with the handler called
		/// through CoreXT.RunOnMainThread.
		/// </summary>
		private static object _geocodeAddressString_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				Action<object[], Foundation.NSError> callbackTyped = (_callbackGeneric as Action<object[], Foundation.NSError>);
				object[] placemark_param = ((_Serializer._Deserialize(args["placemark"])) as object[]);
				Foundation.NSError error_param = ((_ObjectCache._Create(typeof(Foundation.NSError), (args["error"] as string))) as Foundation.NSError);
				callbackTyped(placemark_param, error_param);
			});
			return null;
		}
		
		/// <summary>
		/// <para>
		/// Geocodes the specified address string using a region to contextually bias the result.
		/// </para>
		/// </summary>
		public virtual void GeocodeAddressString(string addressString, CLRegion region, Action<object[], Foundation.NSError> completionHandler)
		{
			// The region is passed by its Uuid, or "" when it is null. The handler token follows
			// the same rule as the other requests.
			UP_CLGeocoder_geocodeAddressString_inRegion_completionHandler_(Uuid, addressString, (region != null ? region.Uuid : ""), (completionHandler != null ? _CallbackCache._Add(_geocodeAddressString_inRegion_completionHandler__completionHandler_callback, completionHandler, this) : ""));
		}
		
		/// <summary>
		/// Dispatcher for the region-biased request, with the same unpacking and main-thread call
		/// as the others.
		/// </summary>
		private static object _geocodeAddressString_inRegion_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				Action<object[], Foundation.NSError> callbackTyped = (_callbackGeneric as Action<object[], Foundation.NSError>);
				object[] placemark_param = ((_Serializer._Deserialize(args["placemark"])) as object[]);
				Foundation.NSError error_param = ((_ObjectCache._Create(typeof(Foundation.NSError), (args["error"] as string))) as Foundation.NSError);
				callbackTyped(placemark_param, error_param);
			});
			return null;
		}
		
		/// <summary>
		/// <para>
		/// Asynchronously determines the marks located at the specified location.
		/// </para>
		/// </summary>
		public virtual void ReverseGeocodeLocation(CLLocation location, Action<object[], Foundation.NSError> completionHandler)
		{
			// The location is passed by its Uuid, or "" when it is null.
			UP_CLGeocoder_reverseGeocodeLocation_completionHandler_(Uuid, (location != null ? location.Uuid : ""), (completionHandler != null ? _CallbackCache._Add(_reverseGeocodeLocation_completionHandler__completionHandler_callback, completionHandler, this) : ""));
		}
		
		/// <summary>
		/// Dispatcher for reverse geocoding; results arrive under the same "placemark" and "error"
		/// keys as for forward requests.
		/// </summary>
		private static object _reverseGeocodeLocation_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				Action<object[], Foundation.NSError> callbackTyped = (_callbackGeneric as Action<object[], Foundation.NSError>);
				object[] placemark_param = ((_Serializer._Deserialize(args["placemark"])) as object[]);
				Foundation.NSError error_param = ((_ObjectCache._Create(typeof(Foundation.NSError), (args["error"] as string))) as Foundation.NSError);
				callbackTyped(placemark_param, error_param);
			});
			return null;
		}
	}
}
