/*
 * Connects the native location manager's delegate calls to C# virtual methods.
 * _InitImplementedMethods pairs each of the fifteen virtual methods with its native setter, one of
 * eleven static callbacks and its selector, and collects the selectors into one list that is
 * announced once. A callback is shared by every method with the same argument shape. Each callback
 * rebuilds typed arguments from the dictionary native code sends: objects by uuid, enums through
 * Enum.ToObject, and arrays through _Serializer. All but _manager_bool_callback queue the override
 * on CoreXT's main-thread queue and return null, while that one returns its serialized answer
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{
	/// <summary>
	/// Base of a location manager's delegate. Each virtual method is empty; the ones a subclass
	/// overrides are hooked into the native manager.
	/// </summary>
	public class CLLocationManagerDelegate : _IosBaseDelegate
	{
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didChangeAuthorizationStatus__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didDetermineState_forRegion__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didEnterRegion__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didExitRegion__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didFailWithError__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didFinishDeferredUpdatesWithError__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didRangeBeacons_inRegion__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didStartMonitoringForRegion__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didUpdateHeading__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didUpdateLocations__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_monitoringDidFailForRegion_withError__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_rangingBeaconsDidFailForRegion_withError__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManagerDidPauseLocationUpdates__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManagerDidResumeLocationUpdates__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManagerShouldDisplayHeadingCalibration__handler(string objUuid, string value);

		static CLLocationManagerDelegate()
		{
			// Reading _PersonalInit._initialized forces that class's static initialization before
			// this type is first used; only the read matters, since the if body is empty.
			if (_PersonalInit._initialized) {}
		}

		/// <summary>
		/// Binds to the native helper class UP_CLLocationManagerDelegate.
		/// </summary>
		public CLLocationManagerDelegate() : base(_IosBaseClass._newHelper, "UP_CLLocationManagerDelegate") {}

		/// <summary>
		/// Lets a subclass bind to a native helper class other than UP_CLLocationManagerDelegate by
		/// passing its own class name.
		/// </summary>
		protected CLLocationManagerDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}

		/// <summary>
		/// Installs a native handler for each method a subclass overrides, then announces those
		/// selectors in one list. Methods left as the empty defaults are not announced.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();
			// One list is shared by all fifteen _Hook calls below, so every selector is gathered
			// before the single announcement.
			List<string> selectors = new List<string>();
			// Each Action or Func built from a virtual method binds to this instance's
			// most-derived override; its type arguments must match the cast inside the callback
			// passed beside it.
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, CLAuthorizationStatus>(DidChange), UP_CLLocationManagerDelegate_set__locationManager_didChangeAuthorizationStatus__handler, _manager_status_callback, "locationManager:didChangeAuthorizationStatus:", selectors);
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, CLRegionState, CLRegion>(DidDetermine), UP_CLLocationManagerDelegate_set__locationManager_didDetermineState_forRegion__handler, _manager_state_region_callback, "locationManager:didDetermineState:forRegion:", selectors);
			// _manager_region_callback serves DidEnter, DidExit and DidStartMonitoring, because
			// all three take a manager and a region.
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, CLRegion>(DidEnter), UP_CLLocationManagerDelegate_set__locationManager_didEnterRegion__handler, _manager_region_callback, "locationManager:didEnterRegion:", selectors);
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, CLRegion>(DidExit), UP_CLLocationManagerDelegate_set__locationManager_didExitRegion__handler, _manager_region_callback, "locationManager:didExitRegion:", selectors);
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, NSError>(DidFail), UP_CLLocationManagerDelegate_set__locationManager_didFailWithError__handler, _manager_error_callback, "locationManager:didFailWithError:", selectors);
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, NSError>(DidFinishDeferredUpdates), UP_CLLocationManagerDelegate_set__locationManager_didFinishDeferredUpdatesWithError__handler, _manager_error_callback, "locationManager:didFinishDeferredUpdatesWithError:", selectors);
			// Beacons come through as object[]; the element type is whatever _Serializer produces.
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, object[], CLBeaconRegion>(DidRangeBeacons), UP_CLLocationManagerDelegate_set__locationManager_didRangeBeacons_inRegion__handler, _manager_beacons_region_callback, "locationManager:didRangeBeacons:inRegion:", selectors);
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, CLRegion>(DidStartMonitoring), UP_CLLocationManagerDelegate_set__locationManager_didStartMonitoringForRegion__handler, _manager_region_callback, "locationManager:didStartMonitoringForRegion:", selectors);
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, CLHeading>(DidUpdate), UP_CLLocationManagerDelegate_set__locationManager_didUpdateHeading__handler, _manager_newHeading_callback, "locationManager:didUpdateHeading:", selectors);
			// Like the beacons, locations reach the override as an object[] from _Serializer
			// rather than as wrappers built by uuid.
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, object[]>(DidUpdateLocations), UP_CLLocationManagerDelegate_set__locationManager_didUpdateLocations__handler, _manager_locations_callback, "locationManager:didUpdateLocations:", selectors);
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, CLRegion, NSError>(MonitoringDidFail), UP_CLLocationManagerDelegate_set__locationManager_monitoringDidFailForRegion_withError__handler, _manager_region_error_callback, "locationManager:monitoringDidFailForRegion:withError:", selectors);
			// This failure needs its own callback because its region is a CLBeaconRegion, not the
			// CLRegion that _manager_region_error_callback creates.
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager, CLBeaconRegion, NSError>(RangingBeaconsDidFail), UP_CLLocationManagerDelegate_set__locationManager_rangingBeaconsDidFailForRegion_withError__handler, _CLLocationManager_CLBeaconRegion_NSError_callback, "locationManager:rangingBeaconsDidFailForRegion:withError:", selectors);
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager>(DidPauseLocationUpdates), UP_CLLocationManagerDelegate_set__locationManagerDidPauseLocationUpdates__handler, _manager_callback, "locationManagerDidPauseLocationUpdates:", selectors);
			_Hook(typeof(CLLocationManagerDelegate), new Action<CLLocationManager>(DidResumeLocationUpdates), UP_CLLocationManagerDelegate_set__locationManagerDidResumeLocationUpdates__handler, _manager_callback, "locationManagerDidResumeLocationUpdates:", selectors);
			// This is the only Func hook: its callback returns the override's bool to native code
			// instead of queuing the call.
			_Hook(typeof(CLLocationManagerDelegate), new Func<CLLocationManager, bool>(ShouldDisplayHeadingCalibration), UP_CLLocationManagerDelegate_set__locationManagerShouldDisplayHeadingCalibration__handler, _manager_bool_callback, "locationManagerShouldDisplayHeadingCalibration:", selectors);
			// Runs once, after every _Hook has had its chance to add to the list.
			_AnnounceOptionals(selectors);
		}

		public virtual void DidChange(CLLocationManager manager, CLAuthorizationStatus status) {}

		public virtual void DidDetermine(CLLocationManager manager, CLRegionState state, CLRegion region) {}

		public virtual void DidEnter(CLLocationManager manager, CLRegion region) {}

		public virtual void DidExit(CLLocationManager manager, CLRegion region) {}

		public virtual void DidFail(CLLocationManager manager, NSError error) {}

		public virtual void DidFinishDeferredUpdates(CLLocationManager manager, NSError error) {}

		public virtual void DidRangeBeacons(CLLocationManager manager, object[] beacons, CLBeaconRegion region) {}

		public virtual void DidStartMonitoring(CLLocationManager manager, CLRegion region) {}

		public virtual void DidUpdate(CLLocationManager manager, CLHeading newHeading) {}

		public virtual void DidUpdateLocations(CLLocationManager manager, object[] locations) {}

		public virtual void MonitoringDidFail(CLLocationManager manager, CLRegion region, NSError error) {}

		public virtual void RangingBeaconsDidFail(CLLocationManager manager, CLBeaconRegion region, NSError error) {}

		public virtual void DidPauseLocationUpdates(CLLocationManager manager) {}

		public virtual void DidResumeLocationUpdates(CLLocationManager manager) {}

		/// <summary>
		/// The base returns false; an override's answer is what _manager_bool_callback serializes
		/// back to native code.
		/// </summary>
		public virtual bool ShouldDisplayHeadingCalibration(CLLocationManager manager) { return false; }

		/// <summary>
		/// One callback serves every method with these arguments: it reads them from args by their
		/// native names, and the override runs later on the main thread while native code gets
		/// null at once.
		/// </summary>
		private static object _manager_status_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// The closure reads args only when the pump runs it on the main thread; a missing key
			// then throws KeyNotFoundException there, and CoreXT._RunQueued leaves the actions
			// after it queued for the next frame.
			CoreXT.RunOnMainThread(delegate() {
				// Must match the Action<CLLocationManager, CLAuthorizationStatus> built for
				// DidChange; a delegate of another shape comes out null and the call then throws.
				var _callback = _callbackGeneric as Action<CLLocationManager, CLAuthorizationStatus>;
				// The manager is read from args by its native name as a uuid string and passed
				// with typeof(CLLocationManager) to _ObjectCache._Create; a value that is not a
				// string becomes null before that call.
				CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
				// Enum.ToObject takes the boxed integer as sent, such as int or long, and gives
				// the member with that number; a number with no named member still converts,
				// unchecked.
				CLAuthorizationStatus status = (CLAuthorizationStatus)Enum.ToObject(typeof(CLAuthorizationStatus), args["status"]);
				_callback(manager, status);
			});
			return null;
		}

		/// <summary>
		/// Only DidDetermine uses this callback: the state is an enum number and the region a uuid,
		/// read in the order the override takes them.
		/// </summary>
		private static object _manager_state_region_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<CLLocationManager, CLRegionState, CLRegion>;
				CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
				CLRegionState state = (CLRegionState)Enum.ToObject(typeof(CLRegionState), args["state"]);
				CLRegion region = _ObjectCache._Create(typeof(CLRegion), args["region"] as string) as CLRegion;
				_callback(manager, state, region);
			});
			return null;
		}

		/// <summary>
		/// Three methods share this callback, so a change to how the manager or region is read here
		/// affects DidEnter, DidExit and DidStartMonitoring together.
		/// </summary>
		private static object _manager_region_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<CLLocationManager, CLRegion>;
				CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
				CLRegion region = _ObjectCache._Create(typeof(CLRegion), args["region"] as string) as CLRegion;
				_callback(manager, region);
			});
			return null;
		}

		/// <summary>
		/// Shared by DidFail and DidFinishDeferredUpdates; the error arrives as a uuid string, just
		/// like the manager.
		/// </summary>
		private static object _manager_error_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<CLLocationManager, NSError>;
				CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
				NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(manager, error);
			});
			return null;
		}

		private static object _manager_beacons_region_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<CLLocationManager, object[], CLBeaconRegion>;
				CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
				// The as cast leaves beacons null, not empty, when the deserialized value is not
				// an object[], so the override gets null in that case.
				object[] beacons = _Serializer._Deserialize(args["beacons"]) as object[];
				CLBeaconRegion region = _ObjectCache._Create(typeof(CLBeaconRegion), args["region"] as string) as CLBeaconRegion;
				_callback(manager, beacons, region);
			});
			return null;
		}

		/// <summary>
		/// The heading is read under the key newHeading, which is the native argument name.
		/// </summary>
		private static object _manager_newHeading_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<CLLocationManager, CLHeading>;
				CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
				CLHeading newHeading = _ObjectCache._Create(typeof(CLHeading), args["newHeading"] as string) as CLHeading;
				_callback(manager, newHeading);
			});
			return null;
		}

		private static object _manager_locations_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<CLLocationManager, object[]>;
				CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
				// As with beacons, a result that is not an array reaches DidUpdateLocations as
				// null.
				object[] locations = _Serializer._Deserialize(args["locations"]) as object[];
				_callback(manager, locations);
			});
			return null;
		}

		/// <summary>
		/// Region and error are both uuid strings, read after the manager in the order the override
		/// takes them.
		/// </summary>
		private static object _manager_region_error_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<CLLocationManager, CLRegion, NSError>;
				CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
				CLRegion region = _ObjectCache._Create(typeof(CLRegion), args["region"] as string) as CLRegion;
				NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(manager, region, error);
			});
			return null;
		}

		/// <summary>
		/// Has the same shape as _manager_region_error_callback, except that the region is created
		/// with typeof(CLBeaconRegion) to match the as cast beside it.
		/// </summary>
		private static object _CLLocationManager_CLBeaconRegion_NSError_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<CLLocationManager, CLBeaconRegion, NSError>;
				CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
				CLBeaconRegion region = _ObjectCache._Create(typeof(CLBeaconRegion), args["region"] as string) as CLBeaconRegion;
				NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(manager, region, error);
			});
			return null;
		}

		/// <summary>
		/// Serves pause and resume, whose only argument is the manager.
		/// </summary>
		private static object _manager_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<CLLocationManager>;
				CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
				// Even with the manager as its only argument, the override runs in a later frame,
				// not during the native call.
				_callback(manager);
			});
			return null;
		}

		/// <summary>
		/// Native code waits for the answer, so this runs on the calling thread and returns the
		/// serialized result.
		/// </summary>
		private static object _manager_bool_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// Not queued, so ShouldDisplayHeadingCalibration runs on whatever thread native code
			// called from and an override cannot count on being on the main thread.
			var _callback = _callbackGeneric as Func<CLLocationManager, bool>;
			CLLocationManager manager = _ObjectCache._Create(typeof(CLLocationManager), args["manager"] as string) as CLLocationManager;
			// The bool goes back serialized, and an exception from the override is thrown on the
			// calling thread instead of in the pump.
			return _Serializer._Serialize(_callback(manager));
		}
	}
}
