using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using _ObjectCache = TELREVIK.iOS.Native.Internals._ObjectCache;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.CoreBluetooth
{
	///<summary>
	///Delegate for Apple's native CBCentralManagerDelegate protocol.
	///
	///You must override at least the DidUpdateState method
	///to detect Core Bluetooth's current status.
	///
	///You may also override the other methods to deal with various
	///Core Bluetooth events.
	///</summary>
	///<remarks>
	///*Binding Source*: ios-sharp/src/CoreBluetooth/Bindings/CBCentralManager.cs
	///
	///*Apple Documentation*: <a href="https://developer.apple.com/library/ios/documentation/CoreBluetooth/Reference/CBCentralManagerDelegate_Protocol/index.html">CBCentralManagerDelegate Protocol Reference</a>
	///</remarks>
	public abstract class CBCentralManagerDelegate : _IosBaseDelegate
	{
		[DllImport("__Internal")]
		protected static extern void UP_CBCentralManagerDelegate_set__centralManager_didConnectPeripheral__handler(string objUuid, string value);

		private Action<CBCentralManager, CBPeripheral> _centralManager_didConnectPeripheral__handler_ref;
		/// <summary>
		/// Write-only: assigning registers the static callback, the delegate and this instance in
		/// _CallbackCache, then passes the returned key to native for this object's Uuid. Null
		/// sends an empty string instead of a key. There is no getter, so the _ref field above is
		/// what holds the delegate on this side.
		/// </summary>
		private Action<CBCentralManager, CBPeripheral> _centralManager_didConnectPeripheral__handler {
			set { UP_CBCentralManagerDelegate_set__centralManager_didConnectPeripheral__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__centralManager_didConnectPeripheral__handler_value_callback, value, this)); }
		}

		[DllImport("__Internal")]
		protected static extern void UP_CBCentralManagerDelegate_set__centralManager_didDisconnectPeripheral_error__handler(string objUuid, string value);

		private Action<CBCentralManager, CBPeripheral, NSError> _centralManager_didDisconnectPeripheral_error__handler_ref;
		private Action<CBCentralManager, CBPeripheral, NSError> _centralManager_didDisconnectPeripheral_error__handler {
			set { UP_CBCentralManagerDelegate_set__centralManager_didDisconnectPeripheral_error__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__centralManager_didDisconnectPeripheral_error__handler_value_callback, value, this)); }
		}

		[DllImport("__Internal")]
		protected static extern void UP_CBCentralManagerDelegate_set__centralManager_didDiscoverPeripheral_advertisementData_RSSI__handler(string objUuid, string value);

		private Action<CBCentralManager, CBPeripheral, Dictionary<object, object>, double> _centralManager_didDiscoverPeripheral_advertisementData_RSSI__handler_ref;
		private Action<CBCentralManager, CBPeripheral, Dictionary<object, object>, double> _centralManager_didDiscoverPeripheral_advertisementData_RSSI__handler {
			set { UP_CBCentralManagerDelegate_set__centralManager_didDiscoverPeripheral_advertisementData_RSSI__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__centralManager_didDiscoverPeripheral_advertisementData_RSSI__handler_value_callback, value, this)); }
		}

		[DllImport("__Internal")]
		protected static extern void UP_CBCentralManagerDelegate_set__centralManager_didFailToConnectPeripheral_error__handler(string objUuid, string value);

		private Action<CBCentralManager, CBPeripheral, NSError> _centralManager_didFailToConnectPeripheral_error__handler_ref;
		private Action<CBCentralManager, CBPeripheral, NSError> _centralManager_didFailToConnectPeripheral_error__handler {
			set { UP_CBCentralManagerDelegate_set__centralManager_didFailToConnectPeripheral_error__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__centralManager_didFailToConnectPeripheral_error__handler_value_callback, value, this)); }
		}

		[DllImport("__Internal")]
		protected static extern void UP_CBCentralManagerDelegate_set__centralManager_didRetrieveConnectedPeripherals__handler(string objUuid, string value);

		private Action<CBCentralManager, object[]> _centralManager_didRetrieveConnectedPeripherals__handler_ref;
		private Action<CBCentralManager, object[]> _centralManager_didRetrieveConnectedPeripherals__handler {
			set { UP_CBCentralManagerDelegate_set__centralManager_didRetrieveConnectedPeripherals__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__centralManager_didRetrieveConnectedPeripherals__handler_value_callback, value, this)); }
		}

		[DllImport("__Internal")]
		protected static extern void UP_CBCentralManagerDelegate_set__centralManager_didRetrievePeripherals__handler(string objUuid, string value);

		private Action<CBCentralManager, object[]> _centralManager_didRetrievePeripherals__handler_ref;
		private Action<CBCentralManager, object[]> _centralManager_didRetrievePeripherals__handler {
			set { UP_CBCentralManagerDelegate_set__centralManager_didRetrievePeripherals__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__centralManager_didRetrievePeripherals__handler_value_callback, value, this)); }
		}

		[DllImport("__Internal")]
		protected static extern void UP_CBCentralManagerDelegate_set__centralManager_willRestoreState__handler(string objUuid, string value);

		private Action<CBCentralManager, Dictionary<object, object>> _centralManager_willRestoreState__handler_ref;
		private Action<CBCentralManager, Dictionary<object, object>> _centralManager_willRestoreState__handler {
			set { UP_CBCentralManagerDelegate_set__centralManager_willRestoreState__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__centralManager_willRestoreState__handler_value_callback, value, this)); }
		}

		[DllImport("__Internal")]
		protected static extern void UP_CBCentralManagerDelegate_set__centralManagerDidUpdateState__handler(string objUuid, string value);

		private Action<CBCentralManager> _centralManagerDidUpdateState__handler_ref;
		private Action<CBCentralManager> _centralManagerDidUpdateState__handler {
			set { UP_CBCentralManagerDelegate_set__centralManagerDidUpdateState__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__centralManagerDidUpdateState__handler_value_callback, value, this)); }
		}

		/// <summary>
		/// Reading _BluetoothInit._initialized forces that type to initialize before this class is
		/// first used. The body is empty, so the read itself is what matters; dropping the check
		/// drops that ordering.
		/// </summary>
		static CBCentralManagerDelegate()
		{
			if (_BluetoothInit._initialized) {
				// no-op, just trigger the static constructors
			}
		}

		/// <summary>
		/// Binds to the native class UP_CBCentralManagerDelegate.
		/// </summary>
		public CBCentralManagerDelegate()
			: base(_IosBaseClass._newHelper, "UP_CBCentralManagerDelegate")
		{
		}

		/// <summary>
		/// Lets a subclass pass its own helper and native class name.
		/// </summary>
		protected CBCentralManagerDelegate(_IosBaseClass._NewHelper helper, string className)
			: base(helper, className)
		{
		}

		/// <summary>
		/// Registers native handlers for the overridden event methods and reports which optional
		/// selectors this instance implements. The decision follows the instance's runtime type, so
		/// each subclass gets its own set.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();

			// The check compares against this exact type rather than the runtime type, so an
			// override anywhere in the subclass chain counts.
			var baseType = typeof(CBCentralManagerDelegate);
			var selectorStrings = new List<string>();
            // A delegate bound to a virtual method resolves to the most derived override. So its
            // DeclaringType differs from this class only when a subclass overrides DidConnect, and
            // only then is a handler installed and the selector listed. Methods left as the no-op
            // defaults are never listed.
            if (new Action<CBCentralManager, CBPeripheral>(DidConnect).Method.DeclaringType != baseType)
            {
            	_centralManager_didConnectPeripheral__handler_ref = // have to store a ref, so the delegate doesn't get garbage-collected
       				new Action<CBCentralManager, CBPeripheral>(DidConnect);
                _centralManager_didConnectPeripheral__handler = _centralManager_didConnectPeripheral__handler_ref;

                selectorStrings.Add("centralManager:didConnectPeripheral:");
            }
            if (new Action<CBCentralManager, CBPeripheral, NSError>(DidDisconnect).Method.DeclaringType != baseType)
            {
            	_centralManager_didDisconnectPeripheral_error__handler_ref = // have to store a ref, so the delegate doesn't get garbage-collected
       				new Action<CBCentralManager, CBPeripheral, NSError>(DidDisconnect);
                _centralManager_didDisconnectPeripheral_error__handler = _centralManager_didDisconnectPeripheral_error__handler_ref;

                selectorStrings.Add("centralManager:didDisconnectPeripheral:error:");
            }
            if (new Action<CBCentralManager, CBPeripheral, Dictionary<object, object>, double>(DidDiscover).Method.DeclaringType != baseType)
            {
            	_centralManager_didDiscoverPeripheral_advertisementData_RSSI__handler_ref = // have to store a ref, so the delegate doesn't get garbage-collected
       				new Action<CBCentralManager, CBPeripheral, Dictionary<object, object>, double>(DidDiscover);
                _centralManager_didDiscoverPeripheral_advertisementData_RSSI__handler = _centralManager_didDiscoverPeripheral_advertisementData_RSSI__handler_ref;

                selectorStrings.Add("centralManager:didDiscoverPeripheral:advertisementData:RSSI:");
            }
            if (new Action<CBCentralManager, CBPeripheral, NSError>(DidFailToConnect).Method.DeclaringType != baseType)
            {
            	_centralManager_didFailToConnectPeripheral_error__handler_ref = // have to store a ref, so the delegate doesn't get garbage-collected
       				new Action<CBCentralManager, CBPeripheral, NSError>(DidFailToConnect);
                _centralManager_didFailToConnectPeripheral_error__handler = _centralManager_didFailToConnectPeripheral_error__handler_ref;

                selectorStrings.Add("centralManager:didFailToConnectPeripheral:error:");
            }
            if (new Action<CBCentralManager, object[]>(DidRetrieveConnectedPeripherals).Method.DeclaringType != baseType)
            {
            	_centralManager_didRetrieveConnectedPeripherals__handler_ref = // have to store a ref, so the delegate doesn't get garbage-collected
       				new Action<CBCentralManager, object[]>(DidRetrieveConnectedPeripherals);
                _centralManager_didRetrieveConnectedPeripherals__handler = _centralManager_didRetrieveConnectedPeripherals__handler_ref;

                selectorStrings.Add("centralManager:didRetrieveConnectedPeripherals:");
            }
            if (new Action<CBCentralManager, object[]>(DidRetrievePeripherals).Method.DeclaringType != baseType)
            {
            	_centralManager_didRetrievePeripherals__handler_ref = // have to store a ref, so the delegate doesn't get garbage-collected
       				new Action<CBCentralManager, object[]>(DidRetrievePeripherals);
                _centralManager_didRetrievePeripherals__handler = _centralManager_didRetrievePeripherals__handler_ref;

                selectorStrings.Add("centralManager:didRetrievePeripherals:");
            }
            if (new Action<CBCentralManager, Dictionary<object, object>>(WillRestoreState).Method.DeclaringType != baseType)
            {
            	_centralManager_willRestoreState__handler_ref = // have to store a ref, so the delegate doesn't get garbage-collected
       				new Action<CBCentralManager, Dictionary<object, object>>(WillRestoreState);
                _centralManager_willRestoreState__handler = _centralManager_willRestoreState__handler_ref;

                selectorStrings.Add("centralManager:willRestoreState:");
            }
            // DidUpdateState is abstract, so every concrete subclass implements it. Its handler is
            // installed unconditionally, and its selector is kept out of the optional list because
            // it is required.
            _centralManagerDidUpdateState__handler_ref = // have to store a ref, so the delegate doesn't get garbage-collected
            	new Action<CBCentralManager>(DidUpdateState);
            _centralManagerDidUpdateState__handler = _centralManagerDidUpdateState__handler_ref;

            // With no overrides, the native add call is skipped entirely rather than sent an empty
            // list.
            if (selectorStrings.Count > 0)
            {
            	UP_ProtocolBase_add_optionals(this.Uuid, _Serializer._Serialize(selectorStrings));
            }
		}

		#region CBCentralManagerDelegate Methods

    /// <summary>
    /// Virtual CBCentralManagerDelegate method (Optional).
		/// Override this in a subclass to implement it.
		/// If you do, it will be automatically hooked into the iOS object.
    /// </summary>
    public virtual void DidConnect(CBCentralManager central, CBPeripheral peripheral)
    {
      // no-op
    }

    /// <summary>
    /// Virtual CBCentralManagerDelegate method (Optional).
		/// Override this in a subclass to implement it.
		/// If you do, it will be automatically hooked into the iOS object.
    /// </summary>
    public virtual void DidDisconnect(CBCentralManager central, CBPeripheral peripheral, NSError error)
    {
      // no-op
    }

    /// <summary>
    /// Virtual CBCentralManagerDelegate method (Optional).
		/// Override this in a subclass to implement it.
		/// If you do, it will be automatically hooked into the iOS object.
    /// </summary>
    public virtual void DidDiscover(CBCentralManager central, CBPeripheral peripheral, Dictionary<object, object> advertisementData, double RSSI)
    {
      // no-op
    }

    /// <summary>
    /// Virtual CBCentralManagerDelegate method (Optional).
		/// Override this in a subclass to implement it.
		/// If you do, it will be automatically hooked into the iOS object.
    /// </summary>
    public virtual void DidFailToConnect(CBCentralManager central, CBPeripheral peripheral, NSError error)
    {
      // no-op
    }

    /// <summary>
    /// Virtual CBCentralManagerDelegate method (Optional).
		/// Override this in a subclass to implement it.
		/// If you do, it will be automatically hooked into the iOS object.
    /// </summary>
    public virtual void DidRetrieveConnectedPeripherals(CBCentralManager central, object[] peripherals)
    {
      // no-op
    }

    /// <summary>
    /// Virtual CBCentralManagerDelegate method (Optional).
		/// Override this in a subclass to implement it.
		/// If you do, it will be automatically hooked into the iOS object.
    /// </summary>
    public virtual void DidRetrievePeripherals(CBCentralManager central, object[] peripherals)
    {
      // no-op
    }

    /// <summary>
    /// Virtual CBCentralManagerDelegate method (Optional).
		/// Override this in a subclass to implement it.
		/// If you do, it will be automatically hooked into the iOS object.
    /// </summary>
    public virtual void WillRestoreState(CBCentralManager central, Dictionary<object, object> dict)
    {
      // no-op
    }
    /// <summary>
    /// Abstract CBCentralManagerDelegate method (Required).
		/// Implement this in a subclass.
		/// It is automatically hooked into the iOS object.
    /// </summary>
    public abstract void DidUpdateState(CBCentralManager central);

		#endregion

		#region CBCentralManagerDelegate Callbacks

    /// <summary>
    /// The body is handed to CoreXT.RunOnMainThread, so the object lookups and the override run on
    /// the main thread. The return value is always null because these events carry no result.
    /// Identifier strings from args become wrappers through _ObjectCache. A missing key, or a
    /// callback of another type, fails inside the queued work rather than here.
    /// </summary>
    private static object _set__centralManager_didConnectPeripheral__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(delegate() {
        var _callback = _callbackGeneric as Action<CBCentralManager, CBPeripheral>;
        CBCentralManager central = _ObjectCache._Create(typeof(CBCentralManager), args["central"] as string) as CBCentralManager;
        CBPeripheral peripheral = _ObjectCache._Create(typeof(CBPeripheral), args["peripheral"] as string) as CBPeripheral;
        _callback(central, peripheral);
      });
      return null;
    }

    private static object _set__centralManager_didDisconnectPeripheral_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(delegate() {
        var _callback = _callbackGeneric as Action<CBCentralManager, CBPeripheral, NSError>;
        CBCentralManager central = _ObjectCache._Create(typeof(CBCentralManager), args["central"] as string) as CBCentralManager;
        CBPeripheral peripheral = _ObjectCache._Create(typeof(CBPeripheral), args["peripheral"] as string) as CBPeripheral;
        // The error goes through the same cache lookup as the peripheral, keyed by the string
        // under "error".
        NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
        _callback(central, peripheral, error);
      });
      return null;
    }

    private static object _set__centralManager_didDiscoverPeripheral_advertisementData_RSSI__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(delegate() {
        var _callback = _callbackGeneric as Action<CBCentralManager, CBPeripheral, Dictionary<object, object>, double>;
        CBCentralManager central = _ObjectCache._Create(typeof(CBCentralManager), args["central"] as string) as CBCentralManager;
        CBPeripheral peripheral = _ObjectCache._Create(typeof(CBPeripheral), args["peripheral"] as string) as CBPeripheral;
        // A payload that does not deserialize to Dictionary<object, object> reaches the override
        // as null instead of throwing.
        Dictionary<object, object> advertisementData = _Serializer._Deserialize(args["advertisementData"]) as Dictionary<object, object>;
        // The value is converted rather than unboxed. A boxed int such as -60 becomes -60.0,
        // whereas a direct (double) cast of a boxed int would throw.
        double RSSI = (double) (Convert.ChangeType(args["RSSI"], typeof(double)));
        _callback(central, peripheral, advertisementData, RSSI);
      });
      return null;
    }

    private static object _set__centralManager_didFailToConnectPeripheral_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(delegate() {
        var _callback = _callbackGeneric as Action<CBCentralManager, CBPeripheral, NSError>;
        CBCentralManager central = _ObjectCache._Create(typeof(CBCentralManager), args["central"] as string) as CBCentralManager;
        CBPeripheral peripheral = _ObjectCache._Create(typeof(CBPeripheral), args["peripheral"] as string) as CBPeripheral;
        NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
        _callback(central, peripheral, error);
      });
      return null;
    }

    private static object _set__centralManager_didRetrieveConnectedPeripherals__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(delegate() {
        var _callback = _callbackGeneric as Action<CBCentralManager, object[]>;
        CBCentralManager central = _ObjectCache._Create(typeof(CBCentralManager), args["central"] as string) as CBCentralManager;
        // Elements are passed exactly as deserialized, not wrapped as CBPeripheral. A payload that
        // is not an array becomes null.
        object[] peripherals = _Serializer._Deserialize(args["peripherals"]) as object[];
        _callback(central, peripherals);
      });
      return null;
    }

    private static object _set__centralManager_didRetrievePeripherals__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(delegate() {
        var _callback = _callbackGeneric as Action<CBCentralManager, object[]>;
        CBCentralManager central = _ObjectCache._Create(typeof(CBCentralManager), args["central"] as string) as CBCentralManager;
        object[] peripherals = _Serializer._Deserialize(args["peripherals"]) as object[];
        _callback(central, peripherals);
      });
      return null;
    }

    private static object _set__centralManager_willRestoreState__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(delegate() {
        var _callback = _callbackGeneric as Action<CBCentralManager, Dictionary<object, object>>;
        CBCentralManager central = _ObjectCache._Create(typeof(CBCentralManager), args["central"] as string) as CBCentralManager;
        // Restored-state keys and values are passed as deserialized. A payload that is not a
        // dictionary becomes null.
        Dictionary<object, object> dict = _Serializer._Deserialize(args["dict"]) as Dictionary<object, object>;
        _callback(central, dict);
      });
      return null;
    }

    private static object _set__centralManagerDidUpdateState__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(delegate() {
        var _callback = _callbackGeneric as Action<CBCentralManager>;
        CBCentralManager central = _ObjectCache._Create(typeof(CBCentralManager), args["central"] as string) as CBCentralManager;
        _callback(central);
      });
      return null;
    }

		#endregion
	}
}
