/*
 * Wraps a native CoreLocation location manager reached through P/Invoke entry points in
 * "__Internal", where every instance call names its native object by the string Uuid. Properties
 * and methods forward straight to the matching native function. Enums travel as Int32, object
 * arguments as their Uuid (an empty string for null), and returned strings come back through
 * _ObjectCache._Create or _Serializer._Deserialize. Native delegate callbacks reach C# events
 * through one lazily created _CLLocationManagerDelegate per manager. Subscribing to an event or
 * setting the heading-calibration callback creates that delegate, installs it as the native
 * Delegate and stores the handler in one of its fields.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{

    public class CLLocationManager : NSObject
    {
		/// <summary>
		/// Set to the largest finite double, for callers that pass an unbounded value, for example
		/// as the distance to AllowDeferredLocationUpdatesUntilTraveled.
		/// </summary>
		public const double CLLocationDistanceMax = double.MaxValue;
		/// <summary>
		/// Also the largest finite double, for callers that pass an unbounded value as the timeout
		/// to AllowDeferredLocationUpdatesUntilTraveled.
		/// </summary>
		public const double CLTimeIntervalMax = double.MaxValue;

		/// <summary>
		/// Stays null until the first event add or the first callback assignment, then stays the
		/// same object for the life of the manager. Every event and the calibration callback keep
		/// their handlers on this one object, so all subscriptions share it.
		/// </summary>
		private _CLLocationManagerDelegate _Delegate;

        #region Subclass Definitions

	    /// <summary>
	    /// Carries the authorization status from the DidChange callback. The status is readonly, so
	    /// a handler cannot alter what later handlers in the same multicast call see.
	    /// </summary>
	    public class DidChangeEventArgs : EventArgs
	    {
		    public readonly CLAuthorizationStatus status;
		    public DidChangeEventArgs(CLAuthorizationStatus status)
		    {
			    this.status = status;
        }
    }

	    /// <summary>
	    /// Pairs the reported region state with the region it belongs to, as passed to the
	    /// DidDetermine override.
	    /// </summary>
	    public class DidDetermineEventArgs : EventArgs
	    {
		    public readonly CLRegionState state;
		    public readonly CLRegion region;
		    public DidDetermineEventArgs(CLRegionState state, CLRegion region)
		    {
			    this.state = state;
			    this.region = region;
        }
    }

	    /// <summary>
	    /// Carries the region named in a DidEnter callback. One instance is built per callback and
	    /// is shared by every subscribed handler.
	    /// </summary>
	    public class DidEnterEventArgs : EventArgs
	    {
		    public readonly CLRegion region;
		    public DidEnterEventArgs(CLRegion region)
		    {
			    this.region = region;
        }
    }

	    /// <summary>
	    /// Carries the region named in a DidExit callback, one instance per callback.
	    /// </summary>
	    public class DidExitEventArgs : EventArgs
	    {
		    public readonly CLRegion region;
		    public DidExitEventArgs(CLRegion region)
		    {
			    this.region = region;
        }
    }

	    /// <summary>
	    /// Carries the NSError passed to the DidFail callback, unchanged.
	    /// </summary>
	    public class DidFailEventArgs : EventArgs
	    {
		    public readonly NSError error;
		    public DidFailEventArgs(NSError error)
		    {
			    this.error = error;
        }
    }

	    /// <summary>
	    /// Carries the NSError passed to DidFinishDeferredUpdates. No null check is made here, so
	    /// the field holds whatever value the callback received.
	    /// </summary>
	    public class DidFinishDeferredUpdatesEventArgs : EventArgs
	    {
		    public readonly NSError error;
		    public DidFinishDeferredUpdatesEventArgs(NSError error)
		    {
			    this.error = error;
        }
    }

	    /// <summary>
	    /// Holds the beacons array as the same reference the override received, without copying it,
	    /// plus the beacon region that was ranged. The elements are typed object, so handlers must
	    /// cast them.
	    /// </summary>
	    public class DidRangeBeaconsEventArgs : EventArgs
	    {
		    public readonly object[] beacons;
		    public readonly CLBeaconRegion region;
		    public DidRangeBeaconsEventArgs(object[] beacons, CLBeaconRegion region)
		    {
			    this.beacons = beacons;
			    this.region = region;
        }
    }

	    /// <summary>
	    /// Carries the region named in a DidStartMonitoring callback.
	    /// </summary>
	    public class DidStartMonitoringEventArgs : EventArgs
	    {
		    public readonly CLRegion region;
		    public DidStartMonitoringEventArgs(CLRegion region)
		    {
			    this.region = region;
        }
    }

	    /// <summary>
	    /// Carries the new CLHeading delivered to the DidUpdate override.
	    /// </summary>
	    public class DidUpdateEventArgs : EventArgs
	    {
		    public readonly CLHeading newHeading;
		    public DidUpdateEventArgs(CLHeading newHeading)
		    {
			    this.newHeading = newHeading;
        }
    }

	    /// <summary>
	    /// Holds the locations array exactly as the DidUpdateLocations override received it. The
	    /// elements are untyped objects.
	    /// </summary>
	    public class DidUpdateLocationsEventArgs : EventArgs
	    {
		    public readonly object[] locations;
		    public DidUpdateLocationsEventArgs(object[] locations)
		    {
			    this.locations = locations;
        }
    }

	    /// <summary>
	    /// Pairs the region whose monitoring failed with the NSError reported for it.
	    /// </summary>
	    public class MonitoringDidFailEventArgs : EventArgs
	    {
		    public readonly CLRegion region;
		    public readonly NSError error;
		    public MonitoringDidFailEventArgs(CLRegion region, NSError error)
		    {
			    this.region = region;
			    this.error = error;
        }
    }

	    /// <summary>
	    /// Pairs the beacon region whose ranging failed with the NSError reported for it.
	    /// </summary>
	    public class RangingBeaconsDidFailEventArgs : EventArgs
	    {
		    public readonly CLBeaconRegion region;
		    public readonly NSError error;
		    public RangingBeaconsDidFailEventArgs(CLBeaconRegion region, NSError error)
		    {
			    this.region = region;
			    this.error = error;
        }
    }

    /// <summary>
    /// Turns delegate method overrides into C# event invocations. The outer class's event accessors
    /// fill the handler fields below. Each override passes the manager as sender and builds fresh
    /// EventArgs for every call.
    /// </summary>
    internal class _CLLocationManagerDelegate : CLLocationManagerDelegate
    {
		// Event handlers
		internal EventHandler<CLLocationManager.DidChangeEventArgs> _DidChangeHandlers;
		/// <summary>
		/// Each field is a multicast delegate that the matching outer event's add and remove
		/// accessors combine into with += and -=. A field is null whenever it has no subscribers.
		/// </summary>
		internal EventHandler<CLLocationManager.DidDetermineEventArgs> _DidDetermineHandlers;
		internal EventHandler<CLLocationManager.DidEnterEventArgs> _DidEnterHandlers;
		internal EventHandler<CLLocationManager.DidExitEventArgs> _DidExitHandlers;
		internal EventHandler<CLLocationManager.DidFailEventArgs> _DidFailHandlers;
		internal EventHandler<CLLocationManager.DidFinishDeferredUpdatesEventArgs> _DidFinishDeferredUpdatesHandlers;
		internal EventHandler<CLLocationManager.DidRangeBeaconsEventArgs> _DidRangeBeaconsHandlers;
		internal EventHandler<CLLocationManager.DidStartMonitoringEventArgs> _DidStartMonitoringHandlers;
		internal EventHandler<CLLocationManager.DidUpdateEventArgs> _DidUpdateHandlers;
		internal EventHandler<CLLocationManager.DidUpdateLocationsEventArgs> _DidUpdateLocationsHandlers;
		internal EventHandler<CLLocationManager.MonitoringDidFailEventArgs> _MonitoringDidFailHandlers;
		internal EventHandler<CLLocationManager.RangingBeaconsDidFailEventArgs> _RangingBeaconsDidFailHandlers;
		internal EventHandler<EventArgs> _DidPauseLocationUpdatesHandlers;
		internal EventHandler<EventArgs> _DidResumeLocationUpdatesHandlers;

		// Callbacks
		internal Func<CLLocationManager,Boolean> _ShouldDisplayHeadingCalibrationHandler;

		/// <summary>
		/// Starts with every handler field null, so every override does nothing until something
		/// subscribes.
		/// </summary>
		public _CLLocationManagerDelegate() {}

		/// <summary>
		/// The null check is required. Invoking a null delegate field would throw
		/// NullReferenceException whenever the callback fires with no subscriber, for example after
		/// the last handler is removed.
		/// </summary>
		public override void DidChange( CLLocationManager manager, CLAuthorizationStatus status)
		{
			if (_DidChangeHandlers != null)
				_DidChangeHandlers(manager, new DidChangeEventArgs( status));
		}

		/// <summary>
		/// Forwards both the state and the region in one DidDetermineEventArgs. Handlers run in the
		/// order they were added.
		/// </summary>
		public override void DidDetermine( CLLocationManager manager, CLRegionState state, CLRegion region)
		{
			if (_DidDetermineHandlers != null)
				_DidDetermineHandlers(manager, new DidDetermineEventArgs( state, region));
		}

		/// <summary>
		/// Builds the event arguments only when a handler exists, so callbacks with no subscribers
		/// cost no allocation.
		/// </summary>
		public override void DidEnter( CLLocationManager manager, CLRegion region)
		{
			if (_DidEnterHandlers != null)
				_DidEnterHandlers(manager, new DidEnterEventArgs( region));
		}

		/// <summary>
		/// Follows the same pattern as DidEnter, for region exits.
		/// </summary>
		public override void DidExit( CLLocationManager manager, CLRegion region)
		{
			if (_DidExitHandlers != null)
				_DidExitHandlers(manager, new DidExitEventArgs( region));
		}

		/// <summary>
		/// Forwards the error without inspecting it. A handler that throws stops later handlers in
		/// the same multicast list from running.
		/// </summary>
		public override void DidFail( CLLocationManager manager, NSError error)
		{
			if (_DidFailHandlers != null)
				_DidFailHandlers(manager, new DidFailEventArgs( error));
		}

		/// <summary>
		/// Follows the same guarded forwarding pattern as the other overrides.
		/// </summary>
		public override void DidFinishDeferredUpdates( CLLocationManager manager, NSError error)
		{
			if (_DidFinishDeferredUpdatesHandlers != null)
				_DidFinishDeferredUpdatesHandlers(manager, new DidFinishDeferredUpdatesEventArgs( error));
		}

		/// <summary>
		/// Passes the beacons array by reference, so a handler that changes its elements changes
		/// them for later handlers too.
		/// </summary>
		public override void DidRangeBeacons( CLLocationManager manager, object[] beacons, CLBeaconRegion region)
		{
			if (_DidRangeBeaconsHandlers != null)
				_DidRangeBeaconsHandlers(manager, new DidRangeBeaconsEventArgs( beacons, region));
		}

		/// <summary>
		/// Follows the same guarded forwarding pattern as the other overrides.
		/// </summary>
		public override void DidStartMonitoring( CLLocationManager manager, CLRegion region)
		{
			if (_DidStartMonitoringHandlers != null)
				_DidStartMonitoringHandlers(manager, new DidStartMonitoringEventArgs( region));
		}

		/// <summary>
		/// The heading callback is exposed as the outer DidUpdate event. Locations use the separate
		/// DidUpdateLocations event below.
		/// </summary>
		public override void DidUpdate( CLLocationManager manager, CLHeading newHeading)
		{
			if (_DidUpdateHandlers != null)
				_DidUpdateHandlers(manager, new DidUpdateEventArgs( newHeading));
		}

		/// <summary>
		/// Forwards the locations array unchanged inside a new DidUpdateLocationsEventArgs.
		/// </summary>
		public override void DidUpdateLocations( CLLocationManager manager, object[] locations)
		{
			if (_DidUpdateLocationsHandlers != null)
				_DidUpdateLocationsHandlers(manager, new DidUpdateLocationsEventArgs(  locations));
		}

		/// <summary>
		/// Forwards both the region and the error.
		/// </summary>
		public override void MonitoringDidFail( CLLocationManager manager, CLRegion region, NSError error)
		{
			if (_MonitoringDidFailHandlers != null)
				_MonitoringDidFailHandlers(manager, new MonitoringDidFailEventArgs( region, error));
		}

		/// <summary>
		/// Forwards both the beacon region and the error.
		/// </summary>
		public override void RangingBeaconsDidFail( CLLocationManager manager, CLBeaconRegion region, NSError error)
		{
			if (_RangingBeaconsDidFailHandlers != null)
				_RangingBeaconsDidFailHandlers(manager, new RangingBeaconsDidFailEventArgs( region, error));
		}

		/// <summary>
		/// Pause and resume carry no data, so the shared EventArgs.Empty instance is passed instead
		/// of a new object.
		/// </summary>
		public override void DidPauseLocationUpdates( CLLocationManager manager)
		{
			if (_DidPauseLocationUpdatesHandlers != null)
				_DidPauseLocationUpdatesHandlers(manager, EventArgs.Empty);
		}

		/// <summary>
		/// Mirrors DidPauseLocationUpdates, using EventArgs.Empty for the same reason.
		/// </summary>
		public override void DidResumeLocationUpdates( CLLocationManager manager)
		{
			if (_DidResumeLocationUpdatesHandlers != null)
				_DidResumeLocationUpdatesHandlers(manager, EventArgs.Empty);
		}

		/// <summary>
		/// Unlike the events, this callback returns a value. With no callback set it answers false;
		/// otherwise it returns whatever the single Func returns.
		/// </summary>
		public override Boolean ShouldDisplayHeadingCalibration( CLLocationManager manager)
		{
			if (_ShouldDisplayHeadingCalibrationHandler != null)
				return _ShouldDisplayHeadingCalibrationHandler(manager);
			else
				return false;
		}
	}
	#endregion

		#region DllImports

		/// <summary>
		/// Each import resolves from "__Internal", meaning a function linked into the application
		/// binary itself. The class-level queries take no arguments. Instance calls take the
		/// object's Uuid first. Object-valued results come back as strings, and Int32 results stand
		/// for enum values.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_authorizationStatus")]
		protected static extern Int32 UP_CLLocationManager_authorizationStatus( );

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_deferredLocationUpdatesAvailable")]
		protected static extern Boolean UP_CLLocationManager_deferredLocationUpdatesAvailable( );

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_headingAvailable")]
		protected static extern Boolean UP_CLLocationManager_headingAvailable( );

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_isRangingAvailable")]
		protected static extern Boolean UP_CLLocationManager_isRangingAvailable( );

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_locationServicesEnabled")]
		protected static extern Boolean UP_CLLocationManager_locationServicesEnabled( );

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_regionMonitoringAvailable")]
		protected static extern Boolean UP_CLLocationManager_regionMonitoringAvailable( );

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_regionMonitoringEnabled")]
		protected static extern Boolean UP_CLLocationManager_regionMonitoringEnabled( );

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_significantLocationChangeMonitoringAvailable")]
		protected static extern Boolean UP_CLLocationManager_significantLocationChangeMonitoringAvailable( );

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_activityType")]
		protected static extern Int32 UP_CLLocationManager_get_activityType( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_activityType")]
		protected static extern void UP_CLLocationManager_set_activityType( string objUuid, Int32 value);

		/// <summary>
		/// Returns the native delegate's identifier as a string, which the Delegate property
		/// resolves through _ObjectCache._Create.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_delegate")]
		protected static extern String UP_CLLocationManager_get_delegate( string objUuid);

		/// <summary>
		/// The Delegate setter passes an empty string here when it is given null.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_delegate")]
		protected static extern void UP_CLLocationManager_set_delegate( string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_desiredAccuracy")]
		protected static extern Double UP_CLLocationManager_get_desiredAccuracy( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_desiredAccuracy")]
		protected static extern void UP_CLLocationManager_set_desiredAccuracy( string objUuid, Double value);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_distanceFilter")]
		protected static extern Double UP_CLLocationManager_get_distanceFilter( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_distanceFilter")]
		protected static extern void UP_CLLocationManager_set_distanceFilter( string objUuid, Double value);

		/// <summary>
		/// Returns the heading as an identifier string rather than field values. The heading
		/// property resolves it through _ObjectCache._Create.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_heading")]
		protected static extern String UP_CLLocationManager_get_heading( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_headingFilter")]
		protected static extern Double UP_CLLocationManager_get_headingFilter( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_headingFilter")]
		protected static extern void UP_CLLocationManager_set_headingFilter( string objUuid, Double value);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_headingOrientation")]
		protected static extern Int32 UP_CLLocationManager_get_headingOrientation( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_headingOrientation")]
		protected static extern void UP_CLLocationManager_set_headingOrientation( string objUuid, Int32 value);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_location")]
		protected static extern String UP_CLLocationManager_get_location( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_maximumRegionMonitoringDistance")]
		protected static extern Double UP_CLLocationManager_get_maximumRegionMonitoringDistance( string objUuid);

		/// <summary>
		/// Returns a serialized string that the monitoredRegions property turns into an object
		/// array.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_monitoredRegions")]
		protected static extern String UP_CLLocationManager_get_monitoredRegions( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_pausesLocationUpdatesAutomatically")]
		protected static extern Boolean UP_CLLocationManager_get_pausesLocationUpdatesAutomatically( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_pausesLocationUpdatesAutomatically")]
		protected static extern void UP_CLLocationManager_set_pausesLocationUpdatesAutomatically( string objUuid, Boolean value);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_purpose")]
		protected static extern String UP_CLLocationManager_get_purpose( string objUuid);

		/// <summary>
		/// Receives the managed string as given. Unlike the object arguments, no empty-string
		/// substitution is done for null.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_purpose")]
		protected static extern void UP_CLLocationManager_set_purpose( string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_rangedRegions")]
		protected static extern String UP_CLLocationManager_get_rangedRegions( string objUuid);

		/// <summary>
		/// Takes the distance and the timeout as raw doubles. The CLLocationDistanceMax and
		/// CLTimeIntervalMax constants hold double.MaxValue for callers to use here.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_allowDeferredLocationUpdatesUntilTraveled_timeout_")]
		protected static extern void UP_CLLocationManager_allowDeferredLocationUpdatesUntilTraveled_timeout_( string objUuid, Double distance, Double timeout);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_disallowDeferredLocationUpdates")]
		protected static extern void UP_CLLocationManager_disallowDeferredLocationUpdates( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_dismissHeadingCalibrationDisplay")]
		protected static extern void UP_CLLocationManager_dismissHeadingCalibrationDisplay( string objUuid);

		/// <summary>
		/// Each region-taking import receives the region's Uuid, or an empty string when the
		/// managed region is null.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_requestStateForRegion_")]
		protected static extern void UP_CLLocationManager_requestStateForRegion_( string objUuid, string region);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startMonitoringForRegion_")]
		protected static extern void UP_CLLocationManager_startMonitoringForRegion_( string objUuid, string region);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startMonitoringForRegion_desiredAccuracy_")]
		protected static extern void UP_CLLocationManager_startMonitoringForRegion_desiredAccuracy_( string objUuid, string region, Double accuracy);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startMonitoringSignificantLocationChanges")]
		protected static extern void UP_CLLocationManager_startMonitoringSignificantLocationChanges( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startRangingBeaconsInRegion_")]
		protected static extern void UP_CLLocationManager_startRangingBeaconsInRegion_( string objUuid, string region);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startUpdatingHeading")]
		protected static extern void UP_CLLocationManager_startUpdatingHeading( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startUpdatingLocation")]
		protected static extern void UP_CLLocationManager_startUpdatingLocation( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_stopMonitoringForRegion_")]
		protected static extern void UP_CLLocationManager_stopMonitoringForRegion_( string objUuid, string region);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_stopMonitoringSignificantLocationChanges")]
		protected static extern void UP_CLLocationManager_stopMonitoringSignificantLocationChanges( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_stopRangingBeaconsInRegion_")]
		protected static extern void UP_CLLocationManager_stopRangingBeaconsInRegion_( string objUuid, string region);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_stopUpdatingHeading")]
		protected static extern void UP_CLLocationManager_stopUpdatingHeading( string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_stopUpdatingLocation")]
		protected static extern void UP_CLLocationManager_stopUpdatingLocation( string objUuid);

		#endregion

		#region Events
		/// <summary>
		/// Subscribing first creates the shared delegate if needed. It then makes it the native
		/// Delegate when the current Delegate is a different object, for example after the Delegate
		/// property was set elsewhere. Only then is the handler appended. Removing never creates or
		/// detaches anything: it only shrinks the handler list, and once the list is empty the
		/// callback still arrives but raises nothing.
		/// </summary>
		public event EventHandler<DidChangeEventArgs> DidChange
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidChangeHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidChangeHandlers -= value;
			}
		}

		/// <summary>
		/// Follows the same lazy create-install-append sequence as DidChange, for region state
		/// reports.
		/// </summary>
		public event EventHandler<DidDetermineEventArgs> DidDetermine
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidDetermineHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidDetermineHandlers -= value;
			}
		}

		/// <summary>
		/// Follows the same lazy sequence. Subscribing re-installs the shared delegate if another
		/// delegate replaced it.
		/// </summary>
		public event EventHandler<DidEnterEventArgs> DidEnter
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidEnterHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidEnterHandlers -= value;
			}
		}

		/// <summary>
		/// Follows the same pattern as DidEnter, for region exits.
		/// </summary>
		public event EventHandler<DidExitEventArgs> DidExit
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidExitHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidExitHandlers -= value;
			}
		}

		/// <summary>
		/// Follows the same lazy sequence, feeding the DidFail override.
		/// </summary>
		public event EventHandler<DidFailEventArgs> DidFail
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidFailHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidFailHandlers -= value;
			}
		}

		/// <summary>
		/// Follows the same lazy sequence, for the end of deferred updates.
		/// </summary>
		public event EventHandler<DidFinishDeferredUpdatesEventArgs> DidFinishDeferredUpdates
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidFinishDeferredUpdatesHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidFinishDeferredUpdatesHandlers -= value;
			}
		}

		/// <summary>
		/// Follows the same lazy sequence. Handlers receive the beacons as an untyped object array.
		/// </summary>
		public event EventHandler<DidRangeBeaconsEventArgs> DidRangeBeacons
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidRangeBeaconsHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidRangeBeaconsHandlers -= value;
			}
		}

		/// <summary>
		/// Follows the same lazy sequence, for the start of region monitoring.
		/// </summary>
		public event EventHandler<DidStartMonitoringEventArgs> DidStartMonitoring
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidStartMonitoringHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidStartMonitoringHandlers -= value;
			}
		}

		/// <summary>
		/// Raised from the heading callback, not from location updates.
		/// </summary>
		public event EventHandler<DidUpdateEventArgs> DidUpdate
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidUpdateHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidUpdateHandlers -= value;
			}
		}

		/// <summary>
		/// Follows the same lazy sequence. Subscribing alone starts no updates;
		/// StartUpdatingLocation must still be called.
		/// </summary>
		public event EventHandler<DidUpdateLocationsEventArgs> DidUpdateLocations
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidUpdateLocationsHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidUpdateLocationsHandlers -= value;
			}
		}

		/// <summary>
		/// Follows the same lazy sequence, for region monitoring failures.
		/// </summary>
		public event EventHandler<MonitoringDidFailEventArgs> MonitoringDidFail
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._MonitoringDidFailHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._MonitoringDidFailHandlers -= value;
			}
		}

		/// <summary>
		/// Follows the same lazy sequence, for beacon ranging failures.
		/// </summary>
		public event EventHandler<RangingBeaconsDidFailEventArgs> RangingBeaconsDidFail
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._RangingBeaconsDidFailHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._RangingBeaconsDidFailHandlers -= value;
			}
		}

		/// <summary>
		/// Uses plain EventHandler&lt;EventArgs&gt; because the pause callback carries no data.
		/// </summary>
		public event EventHandler<EventArgs> DidPauseLocationUpdates
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidPauseLocationUpdatesHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidPauseLocationUpdatesHandlers -= value;
			}
		}

		/// <summary>
		/// Uses plain EventHandler&lt;EventArgs&gt; because the resume callback carries no data.
		/// </summary>
		public event EventHandler<EventArgs> DidResumeLocationUpdates
		{
			add
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._DidResumeLocationUpdatesHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
					_Delegate._DidResumeLocationUpdatesHandlers -= value;
			}
		}

		#endregion

		#region Callbacks

		/// <summary>
		/// Holds a single callback rather than a multicast list, so assigning replaces any earlier
		/// function. Reading it never creates the delegate and returns null before any assignment.
		/// Assigning, even assigning null, creates and installs the shared delegate.
		/// </summary>
		public Func<CLLocationManager,Boolean> shouldDisplayHeadingCalibrationHandler
		{
			get
			{
				if (_Delegate == null)
					return null;
				else
					return _Delegate._ShouldDisplayHeadingCalibrationHandler;
			}
			set
			{
				if (_Delegate == null)
					_Delegate = new _CLLocationManagerDelegate();
				if (Delegate != _Delegate)
					Delegate = _Delegate;
				_Delegate._ShouldDisplayHeadingCalibrationHandler = value;
			}
		}

		#endregion

		#region Public Instance Methods

		/// <summary>
		/// Passes the distance and timeout through unchanged. The CLLocationDistanceMax and
		/// CLTimeIntervalMax constants can be passed to leave either bound open.
		/// </summary>
		public virtual void AllowDeferredLocationUpdatesUntilTraveled( Double distance, Double timeout)
		{
			UP_CLLocationManager_allowDeferredLocationUpdatesUntilTraveled_timeout_( Uuid, distance, timeout);
		}

		/// <summary>
		/// Takes no arguments beyond the manager's own Uuid.
		/// </summary>
		public virtual void DisallowDeferredLocationUpdates()
		{
			UP_CLLocationManager_disallowDeferredLocationUpdates( Uuid);
		}

		/// <summary>
		/// Forwards using only the manager's own Uuid.
		/// </summary>
		public virtual void DismissHeadingCalibrationDisplay()
		{
			UP_CLLocationManager_dismissHeadingCalibrationDisplay( Uuid);
		}

		/// <summary>
		/// A null region is sent as an empty identifier string rather than rejected here. The same
		/// substitution is used by every region-taking method below.
		/// </summary>
		public virtual void RequestState( TELREVIK.iOS.Native.CoreLocation.CLRegion region)
		{
			UP_CLLocationManager_requestStateForRegion_( Uuid, region == null ? "" : region.Uuid);
		}

		/// <summary>
		/// Sends the region's Uuid, or an empty string when region is null.
		/// </summary>
		public virtual void StartMonitoring( TELREVIK.iOS.Native.CoreLocation.CLRegion region)
		{
			UP_CLLocationManager_startMonitoringForRegion_( Uuid, region == null ? "" : region.Uuid);
		}

		/// <summary>
		/// This overload also forwards a desired accuracy, going to a separate native entry point
		/// from the single-argument StartMonitoring.
		/// </summary>
		public virtual void StartMonitoring( TELREVIK.iOS.Native.CoreLocation.CLRegion region, Double accuracy)
		{
			UP_CLLocationManager_startMonitoringForRegion_desiredAccuracy_( Uuid, region == null ? "" : region.Uuid, accuracy);
		}

		/// <summary>
		/// Forwards using only the manager's own Uuid.
		/// </summary>
		public virtual void StartMonitoringSignificantLocationChanges()
		{
			UP_CLLocationManager_startMonitoringSignificantLocationChanges( Uuid);
		}

		/// <summary>
		/// Takes a CLBeaconRegion and sends its Uuid, or an empty string when the region is null.
		/// </summary>
		public virtual void StartRangingBeaconsInRegion( TELREVIK.iOS.Native.CoreLocation.CLBeaconRegion region)
		{
			UP_CLLocationManager_startRangingBeaconsInRegion_( Uuid, region == null ? "" : region.Uuid);
		}

		/// <summary>
		/// Starts heading updates, which arrive through the DidUpdate event once a handler is
		/// subscribed.
		/// </summary>
		public virtual void StartUpdatingHeading()
		{
			UP_CLLocationManager_startUpdatingHeading( Uuid);
		}

		/// <summary>
		/// Updates surface through DidUpdateLocations only after a handler has been added, because
		/// the add is what installs the delegate.
		/// </summary>
		public virtual void StartUpdatingLocation()
		{
			UP_CLLocationManager_startUpdatingLocation( Uuid);
		}

		/// <summary>
		/// Mirrors StartMonitoring, with the same empty-string handling for a null region.
		/// </summary>
		public virtual void StopMonitoring( TELREVIK.iOS.Native.CoreLocation.CLRegion region)
		{
			UP_CLLocationManager_stopMonitoringForRegion_( Uuid, region == null ? "" : region.Uuid);
		}

		/// <summary>
		/// Forwards using only the manager's own Uuid.
		/// </summary>
		public virtual void StopMonitoringSignificantLocationChanges()
		{
			UP_CLLocationManager_stopMonitoringSignificantLocationChanges( Uuid);
		}

		/// <summary>
		/// Mirrors StartRangingBeaconsInRegion, with the same empty-string handling for a null
		/// region.
		/// </summary>
		public virtual void StopRangingBeaconsInRegion( TELREVIK.iOS.Native.CoreLocation.CLBeaconRegion region)
		{
			UP_CLLocationManager_stopRangingBeaconsInRegion_( Uuid, region == null ? "" : region.Uuid);
		}

		/// <summary>
		/// Forwards using only the manager's own Uuid.
		/// </summary>
		public virtual void StopUpdatingHeading()
		{
			UP_CLLocationManager_stopUpdatingHeading( Uuid);
		}

		/// <summary>
		/// Forwards using only the manager's own Uuid.
		/// </summary>
		public virtual void StopUpdatingLocation()
		{
			UP_CLLocationManager_stopUpdatingLocation( Uuid);
		}
		#endregion

		#region Public Class (Static) Methods

		/// <summary>
		/// Asks the native side by class name whether instances of "CLLocationManager" respond to
		/// the given selector. ClassExists relies on this check.
		/// </summary>
		public static bool InstancesRespondToSelector( string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector( "CLLocationManager", selectorName);
		}

		/// <summary>
		/// Casts the native Int32 straight to the enum. A number with no named member still yields
		/// an enum value rather than an exception.
		/// </summary>
		public static CLAuthorizationStatus AuthorizationStatus()
		{
			return (CLAuthorizationStatus)  UP_CLLocationManager_authorizationStatus();
		}

		/// <summary>
		/// Each of these class-level queries calls its native function without a Uuid, so it needs
		/// no instance.
		/// </summary>
		public static bool DeferredLocationUpdatesAvailable()
		{
			return  UP_CLLocationManager_deferredLocationUpdatesAvailable();
		}

		public static bool HeadingAvailable()
		{
			return  UP_CLLocationManager_headingAvailable();
		}

		public static bool IsRangingAvailable()
		{
			return  UP_CLLocationManager_isRangingAvailable();
		}

		public static bool LocationServicesEnabled()
		{
			return  UP_CLLocationManager_locationServicesEnabled();
		}

		public static bool RegionMonitoringAvailable()
		{
			return  UP_CLLocationManager_regionMonitoringAvailable();
		}

		public static bool RegionMonitoringEnabled()
		{
			return  UP_CLLocationManager_regionMonitoringEnabled();
		}

		public static bool SignificantLocationChangeMonitoringAvailable()
		{
			return  UP_CLLocationManager_significantLocationChangeMonitoringAvailable();
		}

		#endregion

		#region Constructors
		/// <summary>
		/// The empty if-body only reads _PersonalInit._initialized. Reading a static field makes
		/// the runtime run that type's static initialization before CLLocationManager is used.
		/// </summary>
		static CLLocationManager()
		{
			if (_PersonalInit._initialized) {}
		}
		/// <summary>
		/// Leaves setup to the base constructor and calls no _Init, so no native object is
		/// allocated or bound here.
		/// </summary>
		public CLLocationManager(_IosBaseClass._NewHelper helper)
			: base(helper)
		{
		}
		/// <summary>
		/// Binds this wrapper to an existing native object named by uuid instead of allocating a
		/// new one.
		/// </summary>
		public CLLocationManager(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{
			_Init( "CLLocationManager", uuid);
		}
		/// <summary>
		/// Allocates and initializes a new native object. If the returned uuid is null or empty,
		/// for example "" from a failed allocation, _Init is skipped and _uuid is set to null,
		/// leaving the wrapper unbound.
		/// </summary>
		public CLLocationManager( )
			: base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init( "CLLocationManager");
			if (uuid != null && uuid.Length > 0)
				_Init( "CLLocationManager", uuid);
			else
				_uuid = null;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Reports whether the native class answers the "init" selector, through
		/// InstancesRespondToSelector.
		/// </summary>
		public static bool ClassExists
		{
			get { return InstancesRespondToSelector( "init"); }
		}

		/// <summary>
		/// Carried as Int32 in both directions and cast to and from CLActivityType.
		/// </summary>
		public virtual CLActivityType activityType
		{
			get { return (CLActivityType) UP_CLLocationManager_get_activityType( Uuid); }
			set { UP_CLLocationManager_set_activityType( Uuid, (Int32) value); }
		}

		/// <summary>
		/// The getter resolves the native delegate's identifier through _ObjectCache._Create and
		/// yields null when that result is not a CLLocationManagerDelegate. The event accessors
		/// compare this getter's result with the shared delegate to decide whether to re-install
		/// it.
		/// </summary>
		public virtual CLLocationManagerDelegate Delegate
		{
			get { return _ObjectCache._Create( typeof(CLLocationManagerDelegate), UP_CLLocationManager_get_delegate( Uuid)) as CLLocationManagerDelegate; }
			set { UP_CLLocationManager_set_delegate( Uuid, value == null ? "" : value.Uuid); }
		}

		public virtual Double desiredAccuracy
		{
			get { return UP_CLLocationManager_get_desiredAccuracy( Uuid); }
			set { UP_CLLocationManager_set_desiredAccuracy( Uuid, value); }
		}

		public virtual Double distanceFilter
		{
			get { return UP_CLLocationManager_get_distanceFilter( Uuid); }
			set { UP_CLLocationManager_set_distanceFilter( Uuid, value); }
		}

		/// <summary>
		/// Read-only. The identifier string is resolved through _ObjectCache._Create, and the
		/// as-cast yields null for any result that is not a CLHeading.
		/// </summary>
		public virtual CLHeading heading
		{
			get { return _ObjectCache._Create( typeof(CLHeading), UP_CLLocationManager_get_heading( Uuid)) as CLHeading; }
		}

		public virtual Double headingFilter
		{
			get { return UP_CLLocationManager_get_headingFilter( Uuid); }
			set { UP_CLLocationManager_set_headingFilter( Uuid, value); }
		}

		/// <summary>
		/// Carried as Int32 and cast to and from CLDeviceOrientation.
		/// </summary>
		public virtual CLDeviceOrientation headingOrientation
		{
			get { return (CLDeviceOrientation) UP_CLLocationManager_get_headingOrientation( Uuid); }
			set { UP_CLLocationManager_set_headingOrientation( Uuid, (Int32) value); }
		}

		/// <summary>
		/// Read-only. It resolves like heading, and yields null when the result is not a
		/// CLLocation.
		/// </summary>
		public virtual CLLocation location
		{
			get { return _ObjectCache._Create( typeof(CLLocation), UP_CLLocationManager_get_location( Uuid)) as CLLocation; }
		}

		public virtual Double maximumRegionMonitoringDistance
		{
			get { return UP_CLLocationManager_get_maximumRegionMonitoringDistance( Uuid); }
		}

		/// <summary>
		/// Deserializes the native string on every read. The as-cast returns null when the result
		/// is not an object array.
		/// </summary>
		public virtual object[] monitoredRegions
		{
			get { return _Serializer._Deserialize( UP_CLLocationManager_get_monitoredRegions( Uuid)) as object[]; }
		}

		public virtual Boolean pausesLocationUpdatesAutomatically
		{
			get { return UP_CLLocationManager_get_pausesLocationUpdatesAutomatically( Uuid); }
			set { UP_CLLocationManager_set_pausesLocationUpdatesAutomatically( Uuid, value); }
		}

		/// <summary>
		/// Both directions pass the string as is, with no null-to-empty substitution.
		/// </summary>
		public virtual string purpose
		{
			get { return UP_CLLocationManager_get_purpose( Uuid); }
			set { UP_CLLocationManager_set_purpose( Uuid, value); }
		}

		/// <summary>
		/// Deserialized on each read like monitoredRegions, and null when the result is not an
		/// object array.
		/// </summary>
		public virtual object[] rangedRegions
		{
			get { return _Serializer._Deserialize( UP_CLLocationManager_get_rangedRegions( Uuid)) as object[]; }
		}
		#endregion
	}
}
