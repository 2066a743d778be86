/*
 * Wraps a native central manager, which scans for peripherals and connects to and retrieves them,
 * behind a string handle. Outgoing calls go through exported native functions that take this
 * object's Uuid, and arrays, dictionaries and the queue are passed through _Serializer. Callbacks
 * come back the other way. The first time any of the eight events gets a handler, one shared
 * _CBCentralManagerDelegate is created and installed as the native delegate, and its overrides
 * forward each callback to the handlers stored for that event. Removing handlers never uninstalls
 * that receiver. If Delegate is set to another object, the next handler added puts the shared
 * receiver back.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using Fnd=TELREVIK.iOS.Native.Foundation;
using Int=TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreBluetooth
{
	// @interface CBCentralManager : NSObject
	public class CBCentralManager : Fnd.NSObject
	{
		// @cond
		public const string OptionShowPowerAlertKey = "kCBInitOptionShowPowerAlert";
		/// <summary>
		/// These are keys for the options dictionaries, grouped by prefix into init, connect and
		/// scan options. They reach native code only inside the dictionary that _Serializer
		/// serializes.
		/// </summary>
		public const string OptionRestoreIdentifierKey = "kCBInitOptionRestoreIdentifier";
		public const string CBConnectPeripheralOptionNotifyOnNotificationKey = "kCBConnectOptionNotifyOnNotification";
		public const string CBConnectPeripheralOptionNotifyOnConnectionKey = "kCBConnectOptionNotifyOnConnection";
		public const string CBConnectPeripheralOptionNotifyOnDisconnectionKey = "kCBConnectOptionNotifyOnDisconnection";
		public const string ScanOptionAllowDuplicatesKey = "kCBScanOptionAllowDuplicates";
		public const string ScanOptionSolicitedServiceUUIDsKey = "kCBScanOptionSolicitedServiceUUIDs";
		// @endcond
		
		private _CBCentralManagerDelegate _Delegate;
		
		#region Extern
		[DllImport("__Internal")]
		protected extern static string UP_CBCentralManager_get_delegate(string objUuid);
		[DllImport("__Internal")]
		protected extern static void UP_CBCentralManager_set_delegate(string objUuid, string value);
		/// <summary>
		/// The state comes back as a raw int, and the state property casts it to
		/// CBCentralManagerState.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static int UP_CBCentralManager_get_state(string objUuid);
		
		[DllImport("__Internal")]
		protected extern static void UP_CBCentralManager_cancelPeripheralConnection_(string objUuid, string peripheral);
		[DllImport("__Internal")]
		protected extern static void UP_CBCentralManager_connectPeripheral_options_(string objUuid, string peripheral, string options);
		/// <summary>
		/// Both allocators return the new object's handle string, and the constructors treat a null
		/// or empty reply as failure.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static string UP_CBCentralManager_alloc_initWithDelegate_queue_(string className, string aDelegate, string queue);
		[DllImport("__Internal")]
		protected extern static string UP_CBCentralManager_alloc_initWithDelegate_queue_options_(string className, string aDelegate, string queue, string options);
		/// <summary>
		/// This export returns nothing. Only the WithServices_ export hands back a serialized
		/// array.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static void UP_CBCentralManager_retrieveConnectedPeripherals(string objUuid);
		[DllImport("__Internal")]
		protected extern static string UP_CBCentralManager_retrieveConnectedPeripheralsWithServices_(string objUuid, string serviceUUIDs);
		[DllImport("__Internal")]
		protected extern static void UP_CBCentralManager_retrievePeripherals_(string objUuid, string peripheralUUIDs);
		[DllImport("__Internal")]
		protected extern static string UP_CBCentralManager_retrievePeripheralsWithIdentifiers_(string objUuid, string identifiers);
		[DllImport("__Internal")]
		protected extern static void UP_CBCentralManager_scanForPeripheralsWithServices_options_(string objUuid, string serviceUUIDs, string options);
		[DllImport("__Internal")]
		protected extern static void UP_CBCentralManager_stopScan(string objUuid);
		#endregion
		
		
		// Delegate Event Args
		// delegate of @interface CBCentralManager : @protocol CBCentralManagerDelegate -centralManager:didConnectPeripheral:
		public class DidConnectEventArgs : System.EventArgs
		{
			public readonly TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral peripheral;
			
			public DidConnectEventArgs(TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral peripheral)
			{
				this.peripheral = peripheral;
			}
		}
		
		// delegate of @interface CBCentralManager : @protocol CBCentralManagerDelegate -centralManager:didDisconnectPeripheral:error:
		public class DidDisconnectEventArgs : System.EventArgs
		{
			public readonly TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral peripheral;
			public readonly TELREVIK.iOS.Native.Foundation.NSError error;
			
			public DidDisconnectEventArgs(TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral peripheral, TELREVIK.iOS.Native.Foundation.NSError error)
			{
				this.peripheral = peripheral;
				this.error = error;
			}
		}
		
		// delegate of @interface CBCentralManager : @protocol CBCentralManagerDelegate -centralManager:didDiscoverPeripheral:advertisementData:RSSI:
		public class DidDiscoverEventArgs : System.EventArgs
		{
			public readonly TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral peripheral;
			public readonly System.Collections.Generic.Dictionary<object, object> advertisementData;
			/// <summary>
			/// RSSI is carried as a double and passed through unchanged from the delegate callback.
			/// </summary>
			public readonly double RSSI;
			
			public DidDiscoverEventArgs(TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral peripheral, System.Collections.Generic.Dictionary<object, object> advertisementData, double RSSI)
			{
				this.peripheral = peripheral;
				this.advertisementData = advertisementData;
				this.RSSI = RSSI;
			}
		}
		
		// delegate of @interface CBCentralManager : @protocol CBCentralManagerDelegate -centralManager:didFailToConnectPeripheral:error:
		public class DidFailToConnectEventArgs : System.EventArgs
		{
			public readonly TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral peripheral;
			public readonly TELREVIK.iOS.Native.Foundation.NSError error;
			
			public DidFailToConnectEventArgs(TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral peripheral, TELREVIK.iOS.Native.Foundation.NSError error)
			{
				this.peripheral = peripheral;
				this.error = error;
			}
		}
		
		// delegate of @interface CBCentralManager : @protocol CBCentralManagerDelegate -centralManager:didRetrieveConnectedPeripherals:
		public class DidRetrieveConnectedPeripheralsEventArgs : System.EventArgs
		{
			/// <summary>
			/// Peripherals arrive as an untyped object array, and nothing here casts the elements
			/// to CBPeripheral.
			/// </summary>
			public readonly object[] peripherals;
			
			public DidRetrieveConnectedPeripheralsEventArgs(object[] peripherals)
			{
				this.peripherals = peripherals;
			}
		}
		
		// delegate of @interface CBCentralManager : @protocol CBCentralManagerDelegate -centralManager:didRetrievePeripherals:
		public class DidRetrievePeripheralsEventArgs : System.EventArgs
		{
			public readonly object[] peripherals;
			
			public DidRetrievePeripheralsEventArgs(object[] peripherals)
			{
				this.peripherals = peripherals;
			}
		}
		
		// delegate of @interface CBCentralManager : @protocol CBCentralManagerDelegate -centralManager:willRestoreState:
		public class WillRestoreStateEventArgs : System.EventArgs
		{
			public readonly System.Collections.Generic.Dictionary<object, object> dict;
			
			public WillRestoreStateEventArgs(System.Collections.Generic.Dictionary<object, object> dict)
			{
				this.dict = dict;
			}
		}
		// Receiver of delegate events from @protocol CBCentralManagerDelegate 
		internal class _CBCentralManagerDelegate : TELREVIK.iOS.Native.CoreBluetooth.CBCentralManagerDelegate
		{
			/// <summary>
			/// Each field is a multicast handler list for one event, filled and drained by
			/// CBCentralManager's event accessors. A null field means that event has no handlers.
			/// </summary>
			internal System.EventHandler<CBCentralManager.DidConnectEventArgs> _DidConnectHandlers;
			internal System.EventHandler<CBCentralManager.DidDisconnectEventArgs> _DidDisconnectHandlers;
			internal System.EventHandler<CBCentralManager.DidDiscoverEventArgs> _DidDiscoverHandlers;
			internal System.EventHandler<CBCentralManager.DidFailToConnectEventArgs> _DidFailToConnectHandlers;
			internal System.EventHandler<CBCentralManager.DidRetrieveConnectedPeripheralsEventArgs> _DidRetrieveConnectedPeripheralsHandlers;
			internal System.EventHandler<CBCentralManager.DidRetrievePeripheralsEventArgs> _DidRetrievePeripheralsHandlers;
			internal System.EventHandler<CBCentralManager.WillRestoreStateEventArgs> _WillRestoreStateHandlers;
			internal System.EventHandler<System.EventArgs> _DidUpdateStateHandlers;
			
			public _CBCentralManagerDelegate()
			{
			}
			
			/// <summary>
			/// Each override fires only when its handler list is non-null. It builds a fresh args
			/// object for every callback and passes central as the sender.
			/// </summary>
			public override void DidConnect(CBCentralManager central, CBPeripheral peripheral)
			{
				if (_DidConnectHandlers != null)
				{
					_DidConnectHandlers(central, new CBCentralManager.DidConnectEventArgs(peripheral));
				}
			}
			
			public override void DidDisconnect(CBCentralManager central, CBPeripheral peripheral, Fnd.NSError error)
			{
				if (_DidDisconnectHandlers != null)
				{
					_DidDisconnectHandlers(central, new CBCentralManager.DidDisconnectEventArgs(peripheral, error));
				}
			}
			
			public override void DidDiscover(CBCentralManager central, CBPeripheral peripheral, System.Collections.Generic.Dictionary<object, object> advertisementData, double RSSI)
			{
				if (_DidDiscoverHandlers != null)
				{
					_DidDiscoverHandlers(central, new CBCentralManager.DidDiscoverEventArgs(peripheral, advertisementData, RSSI));
				}
			}
			
			public override void DidFailToConnect(CBCentralManager central, CBPeripheral peripheral, Fnd.NSError error)
			{
				if (_DidFailToConnectHandlers != null)
				{
					_DidFailToConnectHandlers(central, new CBCentralManager.DidFailToConnectEventArgs(peripheral, error));
				}
			}
			
			public override void DidRetrieveConnectedPeripherals(CBCentralManager central, object[] peripherals)
			{
				if (_DidRetrieveConnectedPeripheralsHandlers != null)
				{
					_DidRetrieveConnectedPeripheralsHandlers(central, new CBCentralManager.DidRetrieveConnectedPeripheralsEventArgs(peripherals));
				}
			}
			
			public override void DidRetrievePeripherals(CBCentralManager central, object[] peripherals)
			{
				if (_DidRetrievePeripheralsHandlers != null)
				{
					_DidRetrievePeripheralsHandlers(central, new CBCentralManager.DidRetrievePeripheralsEventArgs(peripherals));
				}
			}
			
			public override void WillRestoreState(CBCentralManager central, System.Collections.Generic.Dictionary<object, object> dict)
			{
				if (_WillRestoreStateHandlers != null)
				{
					_WillRestoreStateHandlers(central, new CBCentralManager.WillRestoreStateEventArgs(dict));
				}
			}
			
			/// <summary>
			/// This callback has no payload, so handlers receive EventArgs.Empty.
			/// </summary>
			public override void DidUpdateState(CBCentralManager central)
			{
				if (_DidUpdateStateHandlers != null)
				{
					_DidUpdateStateHandlers(central, System.EventArgs.Empty);
				}
			}
			
		}
		
		// Delegate Event Handlers
		// CBCentralManagerDelegate : delegate of @interface CBCentralManager : NSObject
		public event EventHandler<CBCentralManager.DidConnectEventArgs> DidConnect
		{
			// The shared receiver is created lazily on the first subscription to any event. All
			// eight events store their handlers on this same _Delegate instance.
			add
			{
				if (_Delegate == null)
				{
					_Delegate = new _CBCentralManagerDelegate();
				}
				// The Delegate getter asks native code for the current delegate on every call. If
				// the result is not the same object as the shared receiver, for example because
				// Delegate or a constructor set another delegate, the receiver is installed,
				// replacing that delegate.
				if (Delegate != _Delegate)
				{
					Delegate = _Delegate;
				}
				_Delegate._DidConnectHandlers += value;
			}
			// Removal only detaches the handler, and the receiver stays the native delegate even
			// after its last handler goes. Removing before any add does nothing because _Delegate
			// is still null.
			remove
			{
				if (_Delegate != null)
				{
					_Delegate._DidConnectHandlers -= value;
				}
			}
		}
		// CBCentralManagerDelegate : delegate of @interface CBCentralManager : NSObject
		public event EventHandler<CBCentralManager.DidDisconnectEventArgs> DidDisconnect
		{
			// Uses the same create-then-install steps as DidConnect, so subscribing here also
			// replaces any foreign delegate.
			add
			{
				if (_Delegate == null)
				{
					_Delegate = new _CBCentralManagerDelegate();
				}
				if (Delegate != _Delegate)
				{
					Delegate = _Delegate;
				}
				_Delegate._DidDisconnectHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					_Delegate._DidDisconnectHandlers -= value;
				}
			}
		}
		// CBCentralManagerDelegate : delegate of @interface CBCentralManager : NSObject
		public event EventHandler<CBCentralManager.DidDiscoverEventArgs> DidDiscover
		{
			// Uses the same create-then-install steps. Discovery callbacks reach only handlers
			// added after the shared receiver became the native delegate.
			add
			{
				if (_Delegate == null)
				{
					_Delegate = new _CBCentralManagerDelegate();
				}
				if (Delegate != _Delegate)
				{
					Delegate = _Delegate;
				}
				_Delegate._DidDiscoverHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					_Delegate._DidDiscoverHandlers -= value;
				}
			}
		}
		// CBCentralManagerDelegate : delegate of @interface CBCentralManager : NSObject
		public event EventHandler<CBCentralManager.DidFailToConnectEventArgs> DidFailToConnect
		{
			// Uses the same lazy creation and reinstall check, storing into the failure list.
			add
			{
				if (_Delegate == null)
				{
					_Delegate = new _CBCentralManagerDelegate();
				}
				if (Delegate != _Delegate)
				{
					Delegate = _Delegate;
				}
				_Delegate._DidFailToConnectHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					_Delegate._DidFailToConnectHandlers -= value;
				}
			}
		}
		// CBCentralManagerDelegate : delegate of @interface CBCentralManager : NSObject
		public event EventHandler<CBCentralManager.DidRetrieveConnectedPeripheralsEventArgs> DidRetrieveConnectedPeripherals
		{
			// Uses the same steps. The handlers stored here are the ones invoked by the receiver's
			// DidRetrieveConnectedPeripherals override.
			add
			{
				if (_Delegate == null)
				{
					_Delegate = new _CBCentralManagerDelegate();
				}
				if (Delegate != _Delegate)
				{
					Delegate = _Delegate;
				}
				_Delegate._DidRetrieveConnectedPeripheralsHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					_Delegate._DidRetrieveConnectedPeripheralsHandlers -= value;
				}
			}
		}
		// CBCentralManagerDelegate : delegate of @interface CBCentralManager : NSObject
		public event EventHandler<CBCentralManager.DidRetrievePeripheralsEventArgs> DidRetrievePeripherals
		{
			// Uses the same steps, storing into the list that the receiver's
			// DidRetrievePeripherals override invokes.
			add
			{
				if (_Delegate == null)
				{
					_Delegate = new _CBCentralManagerDelegate();
				}
				if (Delegate != _Delegate)
				{
					Delegate = _Delegate;
				}
				_Delegate._DidRetrievePeripheralsHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					_Delegate._DidRetrievePeripheralsHandlers -= value;
				}
			}
		}
		// CBCentralManagerDelegate : delegate of @interface CBCentralManager : NSObject
		public event EventHandler<CBCentralManager.WillRestoreStateEventArgs> WillRestoreState
		{
			// Uses the same lazy creation and reinstall check, storing into the restore-state
			// list.
			add
			{
				if (_Delegate == null)
				{
					_Delegate = new _CBCentralManagerDelegate();
				}
				if (Delegate != _Delegate)
				{
					Delegate = _Delegate;
				}
				_Delegate._WillRestoreStateHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					_Delegate._WillRestoreStateHandlers -= value;
				}
			}
		}
		// CBCentralManagerDelegate : delegate of @interface CBCentralManager : NSObject
		public event EventHandler<EventArgs> DidUpdateState
		{
			// Uses the same steps. The handlers added here are invoked by the receiver's
			// DidUpdateState override with EventArgs.Empty.
			add
			{
				if (_Delegate == null)
				{
					_Delegate = new _CBCentralManagerDelegate();
				}
				if (Delegate != _Delegate)
				{
					Delegate = _Delegate;
				}
				_Delegate._DidUpdateStateHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					_Delegate._DidUpdateStateHandlers -= value;
				}
			}
		}
		
		/// <summary>
		/// Reading the flag forces _BluetoothInit's static constructor to run before this type is
		/// used. The empty body is all that is needed.
		/// </summary>
		static CBCentralManager()
		{
			if (Int._BluetoothInit._initialized)
			{
			}
		}
		
		// @cond
		public CBCentralManager(Int._IosBaseClass._NewHelper helper) : base (helper)
		{
		}
		
		public CBCentralManager(Int._IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init("CBCentralManager", uuid);
		}
		// @endcond
		
		public CBCentralManager() : base (Int._IosBaseClass._newHelper)
		{
			// A plain alloc/init gives a manager with no delegate passed in. A null or empty
			// handle skips _Init and leaves _uuid null.
			string uuid = Int._IosBaseClass.UP_NSObject_alloc_init("CBCentralManager");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CBCentralManager", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		// Properties
		// @property (readwrite, nonatomic) id<CBCentralManagerDelegate> delegate
		public virtual CBCentralManagerDelegate Delegate
		{
			get
			{
				// Wraps whatever delegate handle native code returns. The cast gives null if
				// _ObjectCache._Create yields something that is not a CBCentralManagerDelegate.
				string result = UP_CBCentralManager_get_delegate(this.Uuid);
				return Int._ObjectCache._Create(typeof(CBCentralManagerDelegate), result) as CBCentralManagerDelegate;
			}
			set
			{
				// A null value is sent as an empty handle string. Setting any delegate here
				// displaces the shared receiver, and the next event subscription installs it
				// again.
				UP_CBCentralManager_set_delegate(this.Uuid, ( value != null ? value.Uuid : "" ));
			}
		}
		// @property (readonly) CBCentralManagerState state
		public virtual CBCentralManagerState state
		{
			get
			{
				// The cast has no range check. A number outside the enum's named members, such as
				// 9, still becomes (CBCentralManagerState)9.
				int result = UP_CBCentralManager_get_state(this.Uuid);
				return (CBCentralManagerState)result;
			}
		}
		// -initWithDelegate:queue:
		public CBCentralManager(CBCentralManagerDelegate aDelegate, object queue) : base (Int._IosBaseClass._newHelper)
		{
			// The delegate is passed by its handle, with an empty string for null, and the queue
			// goes through _Serializer. This delegate can never be the shared receiver, because
			// _Delegate is still null during construction, so the first event subscription
			// replaces it.
			string uuid = UP_CBCentralManager_alloc_initWithDelegate_queue_("CBCentralManager", ( aDelegate != null ? aDelegate.Uuid : "" ), Int._Serializer._Serialize(queue));
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CBCentralManager", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		// -initWithDelegate:queue:options:
		public CBCentralManager(CBCentralManagerDelegate aDelegate, object queue, Dictionary<object, object> options) : base (Int._IosBaseClass._newHelper)
		{
			// Works like the two-argument form, with the options dictionary also serialized into
			// the call.
			string uuid = UP_CBCentralManager_alloc_initWithDelegate_queue_options_("CBCentralManager", ( aDelegate != null ? aDelegate.Uuid : "" ), Int._Serializer._Serialize(queue), Int._Serializer._Serialize(options));
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CBCentralManager", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		// Class Methods
		// Responds to selector
		public static bool ClassExists
		{
			get
			{
				// Checks at run time whether the native class exists by asking if its instances
				// respond to init.
				return InstancesRespondToSelector("init");
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return Fnd.NSObject.UP_NSObject_instancesRespondToSelector("CBCentralManager", selectorName);
		}
		
		
		// Instance Methods
		// -cancelPeripheralConnection:(CBPeripheral *)peripheral
		public virtual void CancelPeripheralConnection(CBPeripheral peripheral)
		{
			// A null peripheral is sent as an empty handle string.
			UP_CBCentralManager_cancelPeripheralConnection_(this.Uuid, ( peripheral != null ? peripheral.Uuid : "" ));
		}
		// -connectPeripheral:(CBPeripheral *)peripheral options:(NSDictionary *)options
		public virtual void ConnectPeripheral(CBPeripheral peripheral, Dictionary<object, object> options)
		{
			// The peripheral travels as its handle, with an empty string for null, and the options
			// dictionary is serialized alongside it.
			UP_CBCentralManager_connectPeripheral_options_(this.Uuid, ( peripheral != null ? peripheral.Uuid : "" ), Int._Serializer._Serialize(options));
		}
		// -retrieveConnectedPeripherals
		public virtual void RetrieveConnectedPeripherals()
		{
			// This overload returns nothing to the caller. The list-returning form is the overload
			// that takes serviceUUIDs.
			UP_CBCentralManager_retrieveConnectedPeripherals(this.Uuid);
		}
		
		// -retrieveConnectedPeripheralsWithServices:(NSArray *)serviceUUIDs
		public virtual object[] RetrieveConnectedPeripherals(object[] serviceUUIDs)
		{
			// Serializes the service UUID array, calls native code, then deserializes the reply.
			// The as cast makes the result null whenever the deserialized value is not an
			// object[].
			return ( Int._Serializer._Deserialize(UP_CBCentralManager_retrieveConnectedPeripheralsWithServices_(this.Uuid, Int._Serializer._Serialize(serviceUUIDs))) as object[] );
		}
		
		// -retrievePeripherals:(NSArray *)peripheralUUIDs
		public virtual void RetrievePeripherals(object[] peripheralUUIDs)
		{
			// Like the parameterless retrieve, this returns nothing.
			// RetrievePeripheralsWithIdentifiers is the form that returns an array.
			UP_CBCentralManager_retrievePeripherals_(this.Uuid, Int._Serializer._Serialize(peripheralUUIDs));
		}
		
		// -retrievePeripheralsWithIdentifiers:(NSArray *)identifiers
		public virtual object[] RetrievePeripheralsWithIdentifiers(object[] identifiers)
		{
			// Works the same round trip as the service-filtered retrieve, including a null result
			// when the reply does not deserialize to an object[].
			return ( Int._Serializer._Deserialize(UP_CBCentralManager_retrievePeripheralsWithIdentifiers_(this.Uuid, Int._Serializer._Serialize(identifiers))) as object[] );
		}
		
		// -scanForPeripheralsWithServices:(NSArray *)serviceUUIDs options:(NSDictionary *)options
		public virtual void Scan(object[] serviceUUIDs, Dictionary<object, object> options)
		{
			// Both the service filter and the options are serialized, and no null check is made on
			// either here.
			UP_CBCentralManager_scanForPeripheralsWithServices_options_(this.Uuid, Int._Serializer._Serialize(serviceUUIDs), Int._Serializer._Serialize(options));
		}
		// -stopScan
		public virtual void StopScan()
		{
			// Sends only the handle and leaves the delegate and event handlers untouched.
			UP_CBCentralManager_stopScan(this.Uuid);
		}
		
	}
}
