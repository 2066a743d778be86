/*
 * Wraps one native CoreBluetooth peripheral manager so that C# code can drive it through P/Invoke
 * functions. Native objects are named by uuid strings: each instance call passes this.Uuid first,
 * wrapped arguments travel as their own Uuid with null sent as an empty string, and queues,
 * dictionaries and arrays pass through _Serializer. Events reach C# through a single internal
 * delegate object per manager. It is created the first time any handler is added and is then
 * installed as the native delegate. Its overrides raise the matching handler list, with the
 * peripheral argument as the sender.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.CoreBluetooth
{
	/// <summary>
	/// An instance holds no Bluetooth state of its own; every property read and method call goes to
	/// native code, keyed by Uuid.
	/// </summary>
	public class CBPeripheralManager : NSObject
	{

		// Constants

		public const string OptionShowPowerAlertKey = "kCBInitOptionShowPowerAlert";
		/// <summary>
		/// These are plain key strings, for use in the options dictionary that the three-argument
		/// constructor serializes.
		/// </summary>
		public const string OptionRestoreIdentifierKey = "kCBInitOptionRestoreIdentifier";


		// Delegation

		private _CBPeripheralManagerDelegate _Delegate;

		/// <summary>
		/// All nine event accessors follow this pattern: create _Delegate if it is missing, make
		/// sure it is the registered delegate, then combine the handler into its list.
		/// </summary>
		public event EventHandler<DidSubscribeToEventArgs> DidSubscribeTo
		{
			add
			{
				if (_Delegate == null)
				{
					// Create a delegate to hold the event handlers.
					_Delegate = new _CBPeripheralManagerDelegate();
				}

				// Reading this.Delegate asks native code for the current delegate each time. If
				// some other delegate was set through the Delegate property, adding any handler
				// here replaces it with _Delegate.
				if (this.Delegate != _Delegate)
				{
					// We need to register this delegate.
					this.Delegate = _Delegate;
				}

				// Add the event.
				_Delegate._DidSubscribeToHandlers += value;
			}
			// If no handler was ever added, this does nothing. Removing the last handler keeps
			// _Delegate registered and alive, so later callbacks find an empty list and are
			// ignored.
			remove
			{
				if (_Delegate != null)
				{
					// Remove the event.
					_Delegate._DidSubscribeToHandlers -= value;
				}
			}
		}

		/// <summary>
		/// This accessor follows the same pattern as DidSubscribeTo; only the target list differs.
		/// </summary>
		public event EventHandler<DidUnsubscribeEventArgs> DidUnsubscribe
		{
			add
			{
				if (_Delegate == null)
				{
					// Create a delegate to hold the event handlers.
					_Delegate = new _CBPeripheralManagerDelegate();
				}

				if (this.Delegate != _Delegate)
				{
					// We need to register this delegate.
					this.Delegate = _Delegate;
				}

				// Add the event.
				_Delegate._DidUnsubscribeHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					// Remove the event.
					_Delegate._DidUnsubscribeHandlers -= value;
				}
			}
		}

		public event EventHandler<DidAddEventArgs> DidAdd
		{
			add
			{
				if (_Delegate == null)
				{
					// Create a delegate to hold the event handlers.
					_Delegate = new _CBPeripheralManagerDelegate();
				}

				if (this.Delegate != _Delegate)
				{
					// We need to register this delegate.
					this.Delegate = _Delegate;
				}

				// Add the event.
				_Delegate._DidAddHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					// Remove the event.
					_Delegate._DidAddHandlers -= value;
				}
			}
		}

		public event EventHandler<DidReceiveReadEventArgs> DidReceiveRead
		{
			add
			{
				if (_Delegate == null)
				{
					// Create a delegate to hold the event handlers.
					_Delegate = new _CBPeripheralManagerDelegate();
				}

				if (this.Delegate != _Delegate)
				{
					// We need to register this delegate.
					this.Delegate = _Delegate;
				}

				// Add the event.
				_Delegate._DidReceiveReadHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					// Remove the event.
					_Delegate._DidReceiveReadHandlers -= value;
				}
			}
		}

		/// <summary>
		/// Write requests arrive together as one object array rather than one event per request.
		/// </summary>
		public event EventHandler<DidReceiveWriteRequestsEventArgs> DidReceiveWriteRequests
		{
			add
			{
				if (_Delegate == null)
				{
					// Create a delegate to hold the event handlers.
					_Delegate = new _CBPeripheralManagerDelegate();
				}

				if (this.Delegate != _Delegate)
				{
					// We need to register this delegate.
					this.Delegate = _Delegate;
				}

				// Add the event.
				_Delegate._DidReceiveWriteRequestsHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					// Remove the event.
					_Delegate._DidReceiveWriteRequestsHandlers -= value;
				}
			}
		}

		public event EventHandler<WillRestoreStateEventArgs> WillRestoreState
		{
			add
			{
				if (_Delegate == null)
				{
					// Create a delegate to hold the event handlers.
					_Delegate = new _CBPeripheralManagerDelegate();
				}

				if (this.Delegate != _Delegate)
				{
					// We need to register this delegate.
					this.Delegate = _Delegate;
				}

				// Add the event.
				_Delegate._WillRestoreStateHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					// Remove the event.
					_Delegate._WillRestoreStateHandlers -= value;
				}
			}
		}

		public event EventHandler<DidStartAdvertisingEventArgs> DidStartAdvertising
		{
			add
			{
				if (_Delegate == null)
				{
					// Create a delegate to hold the event handlers.
					_Delegate = new _CBPeripheralManagerDelegate();
				}

				if (this.Delegate != _Delegate)
				{
					// We need to register this delegate.
					this.Delegate = _Delegate;
				}

				// Add the event.
				_Delegate._DidStartAdvertisingHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					// Remove the event.
					_Delegate._DidStartAdvertisingHandlers -= value;
				}
			}
		}

		/// <summary>
		/// This event and IsReadyToUpdateSubscribers carry no data, so they use plain EventArgs.
		/// </summary>
		public event EventHandler<EventArgs> DidUpdateState
		{
			add
			{
				if (_Delegate == null)
				{
					// Create a delegate to hold the event handlers.
					_Delegate = new _CBPeripheralManagerDelegate();
				}

				if (this.Delegate != _Delegate)
				{
					// We need to register this delegate.
					this.Delegate = _Delegate;
				}

				// Add the event.
				_Delegate._DidUpdateStateHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					// Remove the event.
					_Delegate._DidUpdateStateHandlers -= value;
				}
			}
		}

		public event EventHandler<EventArgs> IsReadyToUpdateSubscribers
		{
			add
			{
				if (_Delegate == null)
				{
					// Create a delegate to hold the event handlers.
					_Delegate = new _CBPeripheralManagerDelegate();
				}

				if (this.Delegate != _Delegate)
				{
					// We need to register this delegate.
					this.Delegate = _Delegate;
				}

				// Add the event.
				_Delegate._IsReadyToUpdateSubscribersHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					// Remove the event.
					_Delegate._IsReadyToUpdateSubscribersHandlers -= value;
				}
			}
		}


		// Constructors

		static CBPeripheralManager()
		{
			// Touch the Bluetooth initialization flag so that its setup runs first.
			if (_BluetoothInit._initialized)
			{
			}
		}
		
		/// <summary>
		/// This constructor only hands the helper to the base; no uuid is bound, so the object is
		/// not tied to a native instance.
		/// </summary>
		public CBPeripheralManager(_IosBaseClass._NewHelper helper) : base(helper) { }
		/// <summary>
		/// This constructor wraps an existing native object whose uuid is already known, and
		/// creates nothing new.
		/// </summary>
		public CBPeripheralManager(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			this._Init("CBPeripheralManager", uuid);
		}
		public CBPeripheralManager() : base(_IosBaseClass._newHelper)
		{
			// Native code allocates and inits a new manager and returns its uuid.
			string uuid = UP_NSObject_alloc_init("CBPeripheralManager");
			// A null or empty uuid means native creation failed. The wrapper then keeps a null
			// _uuid and stays unbound instead of throwing.
			if ((uuid != null) && (uuid.Length > 0))
				this._Init("CBPeripheralManager", uuid);
			else
				this._uuid = null;
		}

		// Static Properties

		public static bool ClassExists
		{
			get
			{
				// The class counts as present when its instances answer the "init" selector, which
				// only needs the class name, not an instance.
				return (InstancesRespondToSelector("init"));
			}
		}


		// Properties

		public virtual CBPeripheralManagerDelegate Delegate
		{
			get
			{
				// The native side returns the delegate's uuid, and the object cache turns it into
				// a wrapper.
				string uuid = UP_CBPeripheralManager_get_delegate(this.Uuid);
				// The "as" cast yields null when the cache returns an object of another type.
				return (_ObjectCache._Create(typeof(CBPeripheralManagerDelegate), uuid) as CBPeripheralManagerDelegate);
			}
			set
			{
				// Passing null sends an empty string, which the native setter receives in place of
				// a delegate uuid.
				UP_CBPeripheralManager_set_delegate(this.Uuid, ((value != null) ? ((_IosBaseClass)value).Uuid : ""));
			}
		}

		public virtual bool isAdvertising
		{
			get
			{
				return (UP_CBPeripheralManager_get_isAdvertising(this.Uuid));
			}
		}

		public virtual CBPeripheralManagerState state
		{
			get
			{
				var eRet = UP_CBPeripheralManager_get_state(this.Uuid);
				// The native int is cast straight to the enum, so the enum's numbering must match
				// the native values.
				return ((CBPeripheralManagerState)eRet);
			}
		}


		// Methods

		public CBPeripheralManager(CBPeripheralManagerDelegate aDelegate, object queue) : base(_IosBaseClass._newHelper)
		{
			// Like the parameterless constructor, this allocates natively. A null delegate goes as
			// an empty string, and the queue object is serialized to a string first.
			var uuid = UP_CBPeripheralManager_alloc_initWithDelegate_queue_("CBPeripheralManager", ((aDelegate != null) ? ((_IosBaseClass)aDelegate).Uuid : ""), _Serializer._Serialize(queue));
			if ((uuid != null) && (uuid.Length > 0))
				this._Init("CBPeripheralManager", uuid);
			else
				this._uuid = null;
		}
		public CBPeripheralManager(CBPeripheralManagerDelegate aDelegate, object queue, System.Collections.Generic.Dictionary<object, object> options) : base(_IosBaseClass._newHelper)
		{
			// The options dictionary is serialized as a whole, for example with
			// OptionShowPowerAlertKey mapped to a value.
			var uuid = UP_CBPeripheralManager_alloc_initWithDelegate_queue_options_("CBPeripheralManager", ((aDelegate != null) ? ((_IosBaseClass)aDelegate).Uuid : ""), _Serializer._Serialize(queue), _Serializer._Serialize(options));
			if ((uuid != null) && (uuid.Length > 0))
				this._Init("CBPeripheralManager", uuid);
			else
				this._uuid = null;
		}


		// Static Methods

		public static bool InstancesRespondToSelector(string selectorName)
		{
			// The class name is fixed here, so subclasses still query the native
			// CBPeripheralManager class.
			return NSObject.UP_NSObject_instancesRespondToSelector("CBPeripheralManager", selectorName);
		}

		public static CBPeripheralManagerAuthorizationStatus AuthorizationStatus()
		{
			// This is static and needs no instance uuid; the native int is cast to the
			// authorization enum the same way state is.
			var eRet = UP_CBPeripheralManager_authorizationStatus();
			return ((CBPeripheralManagerAuthorizationStatus)eRet);
		}


		// Instance Methods

		public virtual void AddService(CBMutableService service)
		{
			// Only the service's Uuid crosses to native code; the outcome arrives later through
			// the DidAdd event.
			UP_CBPeripheralManager_addService_(this.Uuid, ((service != null) ? ((_IosBaseClass)service).Uuid : ""));
		}

		public virtual void RemoveAllServices()
		{
			UP_CBPeripheralManager_removeAllServices(this.Uuid);
		}

		public virtual void RemoveService(CBMutableService service)
		{
			// A null service is sent as an empty string, as in AddService.
			UP_CBPeripheralManager_removeService_(this.Uuid, ((service != null) ? ((_IosBaseClass)service).Uuid : ""));
		}

		public virtual void RespondToRequest(CBATTRequest request, CBATTError result)
		{
			// The result enum is passed as its int value, so its numbering must match the native
			// error codes.
			UP_CBPeripheralManager_respondToRequest_withResult_(this.Uuid, ((request != null) ? ((_IosBaseClass)request).Uuid : ""), ((int)(result)));
		}

		public virtual void SetDesiredConnectionLatency(CBPeripheralManagerConnectionLatency latency, CBCentral central)
		{
			// The latency enum crosses as an int, and the central is identified by its Uuid.
			UP_CBPeripheralManager_setDesiredConnectionLatency_forCentral_(this.Uuid, ((int)(latency)), ((central != null) ? ((_IosBaseClass)central).Uuid : ""));
		}

		public virtual void StartAdvertising(System.Collections.Generic.Dictionary<object, object> advertisementData)
		{
			// The whole advertisement dictionary is serialized to one string; a start failure is
			// reported through DidStartAdvertising with an error.
			UP_CBPeripheralManager_startAdvertising_(this.Uuid, _Serializer._Serialize(advertisementData));
		}

		public virtual void StopAdvertising()
		{
			UP_CBPeripheralManager_stopAdvertising(this.Uuid);
		}

		/// <summary>
		/// The centrals arrive as an untyped object array and are serialized as one string.
		/// </summary>
		public virtual bool UpdateValue(NSData value, CBMutableCharacteristic characteristic, object[] centrals)
		{
			// This returns the native bool unchanged. A false result pairs with the
			// IsReadyToUpdateSubscribers event, which signals when to retry.
			return (UP_CBPeripheralManager_updateValue_forCharacteristic_onSubscribedCentrals_(this.Uuid, ((value != null) ? ((_IosBaseClass)value).Uuid : ""), ((characteristic != null) ? ((_IosBaseClass)characteristic).Uuid : ""), _Serializer._Serialize(centrals)));
		}


		// Events

		public class DidSubscribeToEventArgs : EventArgs
		{
			/// <summary>
			/// The fields are readonly and set only in the constructor, so handlers see fixed
			/// values.
			/// </summary>
			public readonly CBCentral central;
			public readonly CBCharacteristic characteristic;
			public DidSubscribeToEventArgs(CBCentral central, CBCharacteristic characteristic)
			{
				this.central = central;
				this.characteristic = characteristic;
			}
		}

		public class DidUnsubscribeEventArgs : EventArgs
		{
			public readonly CBCentral central;
			public readonly CBCharacteristic characteristic;
			public DidUnsubscribeEventArgs(CBCentral central, CBCharacteristic characteristic)
			{
				this.central = central;
				this.characteristic = characteristic;
			}
		}

		public class DidAddEventArgs : EventArgs
		{
			public readonly CBService service;
			/// <summary>
			/// The error is whatever NSError wrapper the callback received, possibly null.
			/// </summary>
			public readonly NSError error;
			public DidAddEventArgs(CBService service, NSError error)
			{
				this.service = service;
				this.error = error;
			}
		}

		public class DidReceiveReadEventArgs : EventArgs
		{
			public readonly CBATTRequest request;
			public DidReceiveReadEventArgs(CBATTRequest request)
			{
				this.request = request;
			}
		}

		public class DidReceiveWriteRequestsEventArgs : EventArgs
		{
			/// <summary>
			/// The array is untyped, so handlers must cast each element themselves.
			/// </summary>
			public readonly object[] requests;
			public DidReceiveWriteRequestsEventArgs(object[] requests)
			{
				this.requests = requests;
			}
		}

		public class WillRestoreStateEventArgs : EventArgs
		{
			/// <summary>
			/// This holds the restore dictionary exactly as the delegate callback passed it.
			/// </summary>
			public readonly System.Collections.Generic.Dictionary<object, object> dict;
			public WillRestoreStateEventArgs(System.Collections.Generic.Dictionary<object, object> dict)
			{
				this.dict = dict;
			}
		}

		public class DidStartAdvertisingEventArgs : EventArgs
		{
			/// <summary>
			/// The error is passed through unchanged from the delegate callback.
			/// </summary>
			public readonly NSError error;
			public DidStartAdvertisingEventArgs(NSError error)
			{
				this.error = error;
			}
		}

		// Internal delegate handles dispatching events.
		internal class _CBPeripheralManagerDelegate : CBPeripheralManagerDelegate
		{
			/// <summary>
			/// These fields are internal so that the outer class's event accessors can combine
			/// handlers into them; each backs exactly one public event.
			/// </summary>
			internal EventHandler<DidSubscribeToEventArgs>	_DidSubscribeToHandlers;
			internal EventHandler<DidUnsubscribeEventArgs>	_DidUnsubscribeHandlers;
			internal EventHandler<DidAddEventArgs>	_DidAddHandlers;
			internal EventHandler<DidReceiveReadEventArgs>	_DidReceiveReadHandlers;
			internal EventHandler<DidReceiveWriteRequestsEventArgs>	_DidReceiveWriteRequestsHandlers;
			internal EventHandler<WillRestoreStateEventArgs>	_WillRestoreStateHandlers;
			internal EventHandler<DidStartAdvertisingEventArgs>	_DidStartAdvertisingHandlers;
			internal EventHandler<EventArgs>	_DidUpdateStateHandlers;
			internal EventHandler<EventArgs>	_IsReadyToUpdateSubscribersHandlers;

			/// <summary>
			/// The constructor takes no arguments; its uuid setup comes from the
			/// CBPeripheralManagerDelegate base.
			/// </summary>
			public _CBPeripheralManagerDelegate() {}

			public override void DidSubscribeTo(CBPeripheralManager peripheral, CBCentral central, CBCharacteristic characteristic)
			{
				// The null check skips the call when no handlers remain. The sender is the
				// peripheral argument, not the wrapper that created this delegate.
				if (_DidSubscribeToHandlers != null)
					_DidSubscribeToHandlers(peripheral, new DidSubscribeToEventArgs(central, characteristic));
			}

			public override void DidUnsubscribe(CBPeripheralManager peripheral, CBCentral central, CBCharacteristic characteristic)
			{
				if (_DidUnsubscribeHandlers != null)
					_DidUnsubscribeHandlers(peripheral, new DidUnsubscribeEventArgs(central, characteristic));
			}

			public override void DidAdd(CBPeripheralManager peripheral, CBService service, NSError error)
			{
				// service and error are both forwarded unchanged, so a handler must check error
				// itself.
				if (_DidAddHandlers != null)
					_DidAddHandlers(peripheral, new DidAddEventArgs(service, error));
			}

			public override void DidReceiveRead(CBPeripheralManager peripheral, CBATTRequest request)
			{
				if (_DidReceiveReadHandlers != null)
					_DidReceiveReadHandlers(peripheral, new DidReceiveReadEventArgs(request));
			}

			public override void DidReceiveWriteRequests(CBPeripheralManager peripheral, object[] requests)
			{
				// The requests array is wrapped without copying or filtering.
				if (_DidReceiveWriteRequestsHandlers != null)
					_DidReceiveWriteRequestsHandlers(peripheral, new DidReceiveWriteRequestsEventArgs(requests));
			}

			public override void WillRestoreState(CBPeripheralManager peripheral, System.Collections.Generic.Dictionary<object, object> dict)
			{
				// The restore dictionary is forwarded as received.
				if (_WillRestoreStateHandlers != null)
					_WillRestoreStateHandlers(peripheral, new WillRestoreStateEventArgs(dict));
			}

			public override void DidStartAdvertising(CBPeripheralManager peripheral, NSError error)
			{
				if (_DidStartAdvertisingHandlers != null)
					_DidStartAdvertisingHandlers(peripheral, new DidStartAdvertisingEventArgs(error));
			}

			public override void DidUpdateState(CBPeripheralManager peripheral)
			{
				// EventArgs.Empty is reused because this event carries no data.
				if (_DidUpdateStateHandlers != null)
					_DidUpdateStateHandlers(peripheral, System.EventArgs.Empty);
			}

			public override void IsReadyToUpdateSubscribers(CBPeripheralManager peripheral)
			{
				// Handlers here usually retry UpdateValue calls that returned false.
				if (_IsReadyToUpdateSubscribersHandlers != null)
					_IsReadyToUpdateSubscribersHandlers(peripheral, System.EventArgs.Empty);
			}

		} // class _CBPeripheralManagerDelegate

		// Imported Methods

		[DllImport("__Internal")]
		protected static extern int UP_CBPeripheralManager_authorizationStatus();

		/// <summary>
		/// "__Internal" makes these functions resolve from the app's own statically linked binary.
		/// Objects cross as uuid strings, and enums cross as ints.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_CBPeripheralManager_get_delegate(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_CBPeripheralManager_set_delegate(string objUuid, string value);

		[DllImport("__Internal")]
		protected static extern bool UP_CBPeripheralManager_get_isAdvertising(string objUuid);

		[DllImport("__Internal")]
		protected static extern int UP_CBPeripheralManager_get_state(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_CBPeripheralManager_addService_(string objUuid, string service);

		/// <summary>
		/// This returns the new object's uuid, or null or empty on failure, as the constructor
		/// checks.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_CBPeripheralManager_alloc_initWithDelegate_queue_(string className, string aDelegate, string queue);

		[DllImport("__Internal")]
		protected static extern string UP_CBPeripheralManager_alloc_initWithDelegate_queue_options_(string className, string aDelegate, string queue, string options);

		[DllImport("__Internal")]
		protected static extern void UP_CBPeripheralManager_removeAllServices(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_CBPeripheralManager_removeService_(string objUuid, string service);

		/// <summary>
		/// The result is the int value of a CBATTError.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_CBPeripheralManager_respondToRequest_withResult_(string objUuid, string request, int result);

		[DllImport("__Internal")]
		protected static extern void UP_CBPeripheralManager_setDesiredConnectionLatency_forCentral_(string objUuid, int latency, string central);

		[DllImport("__Internal")]
		protected static extern void UP_CBPeripheralManager_startAdvertising_(string objUuid, string advertisementData);

		[DllImport("__Internal")]
		protected static extern void UP_CBPeripheralManager_stopAdvertising(string objUuid);

		/// <summary>
		/// The centrals argument is the serialized object array from UpdateValue.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern bool UP_CBPeripheralManager_updateValue_forCharacteristic_onSubscribedCentrals_(string objUuid, string value, string characteristic, string centrals);

	}
}
