/*
 * Bridges the native CoreBluetooth peripheral-manager delegate protocol to overridable C# methods.
 * When _InitImplementedMethods runs, it finds the virtual methods a subclass overrides and wraps
 * each one in an Action. It keeps that Action in a _ref field and assigns it to a setter-only
 * property. The setter registers the Action in the callback cache and passes the returned string,
 * with this object's Uuid, to the matching native handler import. The overridden optional
 * selectors then go to the native side as one serialized list. When a native event arrives, the
 * matching static _value_callback rebuilds the arguments from the dictionary it receives and
 * invokes the cached Action on the main thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;
using CallbackCache = TELREVIK.iOS.Native.Internals._CallbackCache;

namespace TELREVIK.iOS.Native.CoreBluetooth {
  /// <summary>
  /// <a href="apple-reference-documentation://ts4fvQOQqT">Apple reference documentation for CBPeripheralManagerDelegate _(CoreBluetooth)_</a>
  /// </summary>
	public abstract class CBPeripheralManagerDelegate : _IosBaseDelegate {
		/// <summary>
		/// Each handler import takes the delegate object's Uuid and either the string returned by
		/// CallbackCache._Add or an empty string for a null handler. The "__Internal" entry point
		/// resolves these symbols inside the statically linked app binary, not in a separate native
		/// library.
		/// </summary>
		[DllImport ("__Internal", EntryPoint = "UP_CBPeripheralManagerDelegate_set__peripheralManager_central_didSubscribeToCharacteristic__handler")]
		protected extern static void UP_CBPeripheralManagerDelegate_set__peripheralManager_central_didSubscribeToCharacteristic__handler(string objUuid, string value);
		[DllImport ("__Internal", EntryPoint = "UP_CBPeripheralManagerDelegate_set__peripheralManager_central_didUnsubscribeFromCharacteristic__handler")]
		protected extern static void UP_CBPeripheralManagerDelegate_set__peripheralManager_central_didUnsubscribeFromCharacteristic__handler(string objUuid, string value);
		[DllImport ("__Internal", EntryPoint = "UP_CBPeripheralManagerDelegate_set__peripheralManager_didAddService_error__handler")]
		protected extern static void UP_CBPeripheralManagerDelegate_set__peripheralManager_didAddService_error__handler(string objUuid, string value);
		[DllImport ("__Internal", EntryPoint = "UP_CBPeripheralManagerDelegate_set__peripheralManager_didReceiveReadRequest__handler")]
		protected extern static void UP_CBPeripheralManagerDelegate_set__peripheralManager_didReceiveReadRequest__handler(string objUuid, string value);
		[DllImport ("__Internal", EntryPoint = "UP_CBPeripheralManagerDelegate_set__peripheralManager_didReceiveWriteRequests__handler")]
		protected extern static void UP_CBPeripheralManagerDelegate_set__peripheralManager_didReceiveWriteRequests__handler(string objUuid, string value);
		[DllImport ("__Internal", EntryPoint = "UP_CBPeripheralManagerDelegate_set__peripheralManager_willRestoreState__handler")]
		protected extern static void UP_CBPeripheralManagerDelegate_set__peripheralManager_willRestoreState__handler(string objUuid, string value);
		[DllImport ("__Internal", EntryPoint = "UP_CBPeripheralManagerDelegate_set__peripheralManagerDidStartAdvertising_error__handler")]
		protected extern static void UP_CBPeripheralManagerDelegate_set__peripheralManagerDidStartAdvertising_error__handler(string objUuid, string value);
		[DllImport ("__Internal", EntryPoint = "UP_CBPeripheralManagerDelegate_set__peripheralManagerDidUpdateState__handler")]
		protected extern static void UP_CBPeripheralManagerDelegate_set__peripheralManagerDidUpdateState__handler(string objUuid, string value);
		[DllImport ("__Internal", EntryPoint = "UP_CBPeripheralManagerDelegate_set__peripheralManagerIsReadyToUpdateSubscribers__handler")]
		protected extern static void UP_CBPeripheralManagerDelegate_set__peripheralManagerIsReadyToUpdateSubscribers__handler(string objUuid, string value);

		/// <summary>
		/// Reading _BluetoothInit._initialized makes the runtime initialize that type before this
		/// class is first used. The branch body is empty, so the read is the only effect.
		/// </summary>
		static CBPeripheralManagerDelegate () {
			if (_BluetoothInit._initialized) {
			}
		}

		/// <summary>
		/// Holds the Action that was registered for this event. The matching property below has
		/// only a setter, so this field is the only managed place that still refers to the handler.
		/// </summary>
		private Action<CBPeripheralManager,CBCentral,CBCharacteristic> _peripheralManager_central_didSubscribeToCharacteristic__handler_ref;

		/// <summary>
		/// Assigning a non-null Action stores it in CallbackCache together with the static callback
		/// that unpacks its arguments and with this instance. The returned string is sent to the
		/// native setter for this object's Uuid. Assigning null sends an empty string and adds
		/// nothing to the cache.
		/// </summary>
		private Action<CBPeripheralManager,CBCentral,CBCharacteristic> _peripheralManager_central_didSubscribeToCharacteristic__handler {
			set {
				UP_CBPeripheralManagerDelegate_set__peripheralManager_central_didSubscribeToCharacteristic__handler(Uuid, value == null ? "" : CallbackCache._Add(_set__peripheralManager_central_didSubscribeToCharacteristic__handler_value_callback, value, this));
			}
		}

		private Action<CBPeripheralManager,CBCentral,CBCharacteristic> _peripheralManager_central_didUnsubscribeFromCharacteristic__handler_ref;

		private Action<CBPeripheralManager,CBCentral,CBCharacteristic> _peripheralManager_central_didUnsubscribeFromCharacteristic__handler {
			set {
				UP_CBPeripheralManagerDelegate_set__peripheralManager_central_didUnsubscribeFromCharacteristic__handler(Uuid, value == null ? "" : CallbackCache._Add(_set__peripheralManager_central_didUnsubscribeFromCharacteristic__handler_value_callback, value, this));
			}
		}

		private Action<CBPeripheralManager,CBService,TELREVIK.iOS.Native.Foundation.NSError> _peripheralManager_didAddService_error__handler_ref;

		private Action<CBPeripheralManager,CBService,TELREVIK.iOS.Native.Foundation.NSError> _peripheralManager_didAddService_error__handler {
			set {
				UP_CBPeripheralManagerDelegate_set__peripheralManager_didAddService_error__handler(Uuid, value == null ? "" : CallbackCache._Add(_set__peripheralManager_didAddService_error__handler_value_callback, value, this));
			}
		}

		private Action<CBPeripheralManager,CBATTRequest> _peripheralManager_didReceiveReadRequest__handler_ref;

		private Action<CBPeripheralManager,CBATTRequest> _peripheralManager_didReceiveReadRequest__handler {
			set {
				UP_CBPeripheralManagerDelegate_set__peripheralManager_didReceiveReadRequest__handler(Uuid, value == null ? "" : CallbackCache._Add(_set__peripheralManager_didReceiveReadRequest__handler_value_callback, value, this));
			}
		}

		/// <summary>
		/// Write requests arrive as a serialized collection, so this handler takes a plain object[]
		/// rather than typed request objects.
		/// </summary>
		private Action<CBPeripheralManager,object[]> _peripheralManager_didReceiveWriteRequests__handler_ref;

		private Action<CBPeripheralManager,object[]> _peripheralManager_didReceiveWriteRequests__handler {
			set {
				UP_CBPeripheralManagerDelegate_set__peripheralManager_didReceiveWriteRequests__handler(Uuid, value == null ? "" : CallbackCache._Add(_set__peripheralManager_didReceiveWriteRequests__handler_value_callback, value, this));
			}
		}

		/// <summary>
		/// Restored state is delivered as a deserialized dictionary with object keys and values.
		/// Its entries are not converted to bound types.
		/// </summary>
		private Action<CBPeripheralManager,Dictionary<object,object>> _peripheralManager_willRestoreState__handler_ref;

		private Action<CBPeripheralManager,Dictionary<object,object>> _peripheralManager_willRestoreState__handler {
			set {
				UP_CBPeripheralManagerDelegate_set__peripheralManager_willRestoreState__handler(Uuid, value == null ? "" : CallbackCache._Add(_set__peripheralManager_willRestoreState__handler_value_callback, value, this));
			}
		}

		private Action<CBPeripheralManager,TELREVIK.iOS.Native.Foundation.NSError> _peripheralManagerDidStartAdvertising_error__handler_ref;

		private Action<CBPeripheralManager,TELREVIK.iOS.Native.Foundation.NSError> _peripheralManagerDidStartAdvertising_error__handler {
			set {
				UP_CBPeripheralManagerDelegate_set__peripheralManagerDidStartAdvertising_error__handler(Uuid, value == null ? "" : CallbackCache._Add(_set__peripheralManagerDidStartAdvertising_error__handler_value_callback, value, this));
			}
		}

		private Action<CBPeripheralManager> _peripheralManagerDidUpdateState__handler_ref;

		private Action<CBPeripheralManager> _peripheralManagerDidUpdateState__handler {
			set {
				UP_CBPeripheralManagerDelegate_set__peripheralManagerDidUpdateState__handler(Uuid, value == null ? "" : CallbackCache._Add(_set__peripheralManagerDidUpdateState__handler_value_callback, value, this));
			}
		}

		private Action<CBPeripheralManager> _peripheralManagerIsReadyToUpdateSubscribers__handler_ref;

		private Action<CBPeripheralManager> _peripheralManagerIsReadyToUpdateSubscribers__handler {
			set {
				UP_CBPeripheralManagerDelegate_set__peripheralManagerIsReadyToUpdateSubscribers__handler(Uuid, value == null ? "" : CallbackCache._Add(_set__peripheralManagerIsReadyToUpdateSubscribers__handler_value_callback, value, this));
			}
		}

    /// <summary>
    /// Binds the instance to the native class name "UP_CBPeripheralManagerDelegate" through the
    /// shared _newHelper.
    /// </summary>
    public CBPeripheralManagerDelegate() : base (_IosBaseClass._newHelper, "UP_CBPeripheralManagerDelegate") {
    }

    /// <summary>
    /// Lets a derived binding pass its own helper and native class name instead of the default
    /// pair.
    /// </summary>
    protected CBPeripheralManagerDelegate(_IosBaseClass._NewHelper helper, string className) : base (helper, className) {
    }

		/// <summary>
		/// Registers native handlers only for events this instance actually handles, then reports
		/// the optional selectors it implements. Uuid must already identify the native object,
		/// because every handler setter and the final optionals call send it.
		/// </summary>
		protected override void _InitImplementedMethods () {
			// The base implementation runs first, so any registration it does comes before the
			// handlers added here.
			base._InitImplementedMethods();

			// The comparison type for the override checks. A method counts as implemented only
			// when its most-derived version is declared somewhere other than this class.
			var dec = typeof(CBPeripheralManagerDelegate);

			// Collects Objective-C selector strings, in the order of the checks below, for the
			// optional methods that are overridden.
			var optionals = new List<string>();

			// Creating a delegate from a virtual method binds to the most-derived override, so
			// Method.DeclaringType names the class that overrides it. For example, if a subclass
			// MyDelegate overrides only DidAdd, only that check passes. Only the didAddService
			// handler is registered, and optionals ends up holding the single entry
			// "peripheralManager:didAddService:error:".
			if (new Action<CBPeripheralManager,CBCentral,CBCharacteristic>(DidSubscribeTo).Method.DeclaringType != dec) {
				_peripheralManager_central_didSubscribeToCharacteristic__handler_ref = new Action<CBPeripheralManager,CBCentral,CBCharacteristic>(DidSubscribeTo);
				// The _ref field is filled first and then assigned to the property, so the cached
				// Action and the stored Action are the same instance.
				_peripheralManager_central_didSubscribeToCharacteristic__handler = _peripheralManager_central_didSubscribeToCharacteristic__handler_ref;
				optionals.Add("peripheralManager:central:didSubscribeToCharacteristic:");
			}

			if (new Action<CBPeripheralManager,CBCentral,CBCharacteristic>(DidUnsubscribe).Method.DeclaringType != dec) {
				_peripheralManager_central_didUnsubscribeFromCharacteristic__handler_ref = new Action<CBPeripheralManager,CBCentral,CBCharacteristic>(DidUnsubscribe);
				_peripheralManager_central_didUnsubscribeFromCharacteristic__handler = _peripheralManager_central_didUnsubscribeFromCharacteristic__handler_ref;
				optionals.Add("peripheralManager:central:didUnsubscribeFromCharacteristic:");
			}

			if (new Action<CBPeripheralManager,CBService,TELREVIK.iOS.Native.Foundation.NSError>(DidAdd).Method.DeclaringType != dec) {
				_peripheralManager_didAddService_error__handler_ref = new Action<CBPeripheralManager,CBService,TELREVIK.iOS.Native.Foundation.NSError>(DidAdd);
				_peripheralManager_didAddService_error__handler = _peripheralManager_didAddService_error__handler_ref;
				optionals.Add("peripheralManager:didAddService:error:");
			}

			if (new Action<CBPeripheralManager,CBATTRequest>(DidReceiveRead).Method.DeclaringType != dec) {
				_peripheralManager_didReceiveReadRequest__handler_ref = new Action<CBPeripheralManager,CBATTRequest>(DidReceiveRead);
				_peripheralManager_didReceiveReadRequest__handler = _peripheralManager_didReceiveReadRequest__handler_ref;
				optionals.Add("peripheralManager:didReceiveReadRequest:");
			}

			if (new Action<CBPeripheralManager,object[]>(DidReceiveWriteRequests).Method.DeclaringType != dec) {
				_peripheralManager_didReceiveWriteRequests__handler_ref = new Action<CBPeripheralManager,object[]>(DidReceiveWriteRequests);
				_peripheralManager_didReceiveWriteRequests__handler = _peripheralManager_didReceiveWriteRequests__handler_ref;
				optionals.Add("peripheralManager:didReceiveWriteRequests:");
			}

			if (new Action<CBPeripheralManager,Dictionary<object,object>>(WillRestoreState).Method.DeclaringType != dec) {
				_peripheralManager_willRestoreState__handler_ref = new Action<CBPeripheralManager,Dictionary<object,object>>(WillRestoreState);
				_peripheralManager_willRestoreState__handler = _peripheralManager_willRestoreState__handler_ref;
				optionals.Add("peripheralManager:willRestoreState:");
			}

			if (new Action<CBPeripheralManager,TELREVIK.iOS.Native.Foundation.NSError>(DidStartAdvertising).Method.DeclaringType != dec) {
				_peripheralManagerDidStartAdvertising_error__handler_ref = new Action<CBPeripheralManager,TELREVIK.iOS.Native.Foundation.NSError>(DidStartAdvertising);
				_peripheralManagerDidStartAdvertising_error__handler = _peripheralManagerDidStartAdvertising_error__handler_ref;
				optionals.Add("peripheralManagerDidStartAdvertising:error:");
			}

				// DidUpdateState is abstract, so every concrete subclass implements it. It is
				// registered without an override check and is never added to optionals.
				_peripheralManagerDidUpdateState__handler_ref = new Action<CBPeripheralManager>(DidUpdateState);
				_peripheralManagerDidUpdateState__handler = _peripheralManagerDidUpdateState__handler_ref;

			if (new Action<CBPeripheralManager>(IsReadyToUpdateSubscribers).Method.DeclaringType != dec) {
				_peripheralManagerIsReadyToUpdateSubscribers__handler_ref = new Action<CBPeripheralManager>(IsReadyToUpdateSubscribers);
				_peripheralManagerIsReadyToUpdateSubscribers__handler = _peripheralManagerIsReadyToUpdateSubscribers__handler_ref;
				optionals.Add("peripheralManagerIsReadyToUpdateSubscribers:");
			}

			// Skips the native call when nothing optional is overridden. For example, a subclass
			// that implements only DidUpdateState registers that one handler and sends no
			// optionals list.
			if (optionals.Count > 0) {
				// Sends the whole list in one serialized string instead of one call per selector.
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(optionals));
			}
		}

    /// <summary>
    /// <a href="apple-reference-documentation://ts4fvQOQqT/c:objc(pl)CBPeripheralManagerDelegate(im)peripheralManager:central:didSubscribeToCharacteristic:">Apple reference documentation for peripheralManager:central:didSubscribeToCharacteristic:</a>
    /// </summary>
    public virtual void DidSubscribeTo(CBPeripheralManager peripheral, CBCentral central, CBCharacteristic characteristic) {
    }

    /// <summary>
    /// <a href="apple-reference-documentation://ts4fvQOQqT/c:objc(pl)CBPeripheralManagerDelegate(im)peripheralManager:central:didUnsubscribeFromCharacteristic:">Apple reference documentation for peripheralManager:central:didUnsubscribeFromCharacteristic:</a>
    /// </summary>
    public virtual void DidUnsubscribe(CBPeripheralManager peripheral, CBCentral central, CBCharacteristic characteristic) {
    }

    /// <summary>
    /// <a href="apple-reference-documentation://ts4fvQOQqT/c:objc(pl)CBPeripheralManagerDelegate(im)peripheralManager:didAddService:error:">Apple reference documentation for peripheralManager:didAddService:error:</a>
    /// </summary>
    public virtual void DidAdd(CBPeripheralManager peripheral, CBService service, TELREVIK.iOS.Native.Foundation.NSError error) {
    }

    /// <summary>
    /// <a href="apple-reference-documentation://ts4fvQOQqT/c:objc(pl)CBPeripheralManagerDelegate(im)peripheralManager:didReceiveReadRequest:">Apple reference documentation for peripheralManager:didReceiveReadRequest:</a>
    /// </summary>
    public virtual void DidReceiveRead(CBPeripheralManager peripheral, CBATTRequest request) {
    }

    /// <summary>
    /// <a href="apple-reference-documentation://ts4fvQOQqT/c:objc(pl)CBPeripheralManagerDelegate(im)peripheralManager:didReceiveWriteRequests:">Apple reference documentation for peripheralManager:didReceiveWriteRequests:</a>
    /// </summary>
    public virtual void DidReceiveWriteRequests(CBPeripheralManager peripheral, object[] requests) {
    }

    /// <summary>
    /// <a href="apple-reference-documentation://ts4fvQOQqT/c:objc(pl)CBPeripheralManagerDelegate(im)peripheralManager:willRestoreState:">Apple reference documentation for peripheralManager:willRestoreState:</a>
    /// </summary>
    public virtual void WillRestoreState(CBPeripheralManager peripheral, Dictionary<object,object> dict) {
    }

    /// <summary>
    /// <a href="apple-reference-documentation://ts4fvQOQqT/c:objc(pl)CBPeripheralManagerDelegate(im)peripheralManagerDidStartAdvertising:error:">Apple reference documentation for peripheralManagerDidStartAdvertising:error:</a>
    /// </summary>
    public virtual void DidStartAdvertising(CBPeripheralManager peripheral, TELREVIK.iOS.Native.Foundation.NSError error) {
    }

    /// <summary>
    /// <a href="apple-reference-documentation://ts4fvQOQqT/c:objc(pl)CBPeripheralManagerDelegate(im)peripheralManagerDidUpdateState:">Apple reference documentation for peripheralManagerDidUpdateState:</a>
    /// </summary>
    public abstract void DidUpdateState(CBPeripheralManager peripheral);

    /// <summary>
    /// <a href="apple-reference-documentation://ts4fvQOQqT/c:objc(pl)CBPeripheralManagerDelegate(im)peripheralManagerIsReadyToUpdateSubscribers:">Apple reference documentation for peripheralManagerIsReadyToUpdateSubscribers:</a>
    /// </summary>
    public virtual void IsReadyToUpdateSubscribers(CBPeripheralManager peripheral) {
    }

		/// <summary>
		/// Static dispatcher that CallbackCache pairs with the Action. It receives the cached
		/// delegate as a plain Delegate plus a dictionary of named arguments, and each argument
		/// arrives as a string reference to a native object.
		/// </summary>
		static object _set__peripheralManager_central_didSubscribeToCharacteristic__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
      // The cast, argument lookups and handler call all run inside the lambda passed to
      // RunOnMainThread, so the user handler runs there rather than on the calling thread. If the
      // cast fails, _callback is null and invoking it throws a NullReferenceException.
      TELREVIK.Core.CoreXT.RunOnMainThread(() => { var _callback = _callbackGeneric as Action<CBPeripheralManager,CBCentral,CBCharacteristic>;
				// The dictionary indexer throws KeyNotFoundException if "peripheral" is missing.
				// If the entry is not a string, "as string" yields null before
				// _ObjectCache._Create is called.
				var peripheral = _ObjectCache._Create(typeof(CBPeripheralManager), args["peripheral"] as string) as CBPeripheralManager;
				var central = _ObjectCache._Create(typeof(CBCentral), args["central"] as string) as CBCentral;
				var characteristic = _ObjectCache._Create(typeof(CBCharacteristic), args["characteristic"] as string) as CBCharacteristic;
				// Arguments are passed in the same order as the parameters of DidSubscribeTo,
				// which is the method wrapped by this Action.
				_callback(peripheral,central,characteristic);
      });
			// Returns null because every handler in this class is an Action with no result to send
			// back.
			return null;
		}

		/// <summary>
		/// Same unpacking as the subscribe dispatcher. Here the cached Action wraps DidUnsubscribe.
		/// </summary>
		static object _set__peripheralManager_central_didUnsubscribeFromCharacteristic__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => { var _callback = _callbackGeneric as Action<CBPeripheralManager,CBCentral,CBCharacteristic>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheralManager), args["peripheral"] as string) as CBPeripheralManager;
				var central = _ObjectCache._Create(typeof(CBCentral), args["central"] as string) as CBCentral;
				var characteristic = _ObjectCache._Create(typeof(CBCharacteristic), args["characteristic"] as string) as CBCharacteristic;
				_callback(peripheral,central,characteristic);
      });
			return null;
		}

		/// <summary>
		/// Rebuilds the service and error references as bound objects and passes them to DidAdd in
		/// that order.
		/// </summary>
		static object _set__peripheralManager_didAddService_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => { var _callback = _callbackGeneric as Action<CBPeripheralManager,CBService,TELREVIK.iOS.Native.Foundation.NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheralManager), args["peripheral"] as string) as CBPeripheralManager;
				var service = _ObjectCache._Create(typeof(CBService), args["service"] as string) as CBService;
				// The error is built through the same object cache as the other arguments. Its
				// handling depends entirely on the string reference found under "error".
				var error = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
				_callback(peripheral,service,error);
      });
			return null;
		}

		/// <summary>
		/// A read request carries a single CBATTRequest reference, unlike write requests, which
		/// arrive as a serialized collection.
		/// </summary>
		static object _set__peripheralManager_didReceiveReadRequest__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => { var _callback = _callbackGeneric as Action<CBPeripheralManager,CBATTRequest>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheralManager), args["peripheral"] as string) as CBPeripheralManager;
				var request = _ObjectCache._Create(typeof(CBATTRequest), args["request"] as string) as CBATTRequest;
				_callback(peripheral,request);
      });
			return null;
		}

		/// <summary>
		/// The peripheral is resolved through the object cache, but "requests" goes through
		/// _Serializer._Deserialize. If the result is not an object array, the handler receives
		/// null.
		/// </summary>
		static object _set__peripheralManager_didReceiveWriteRequests__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => { var _callback = _callbackGeneric as Action<CBPeripheralManager,object[]>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheralManager), args["peripheral"] as string) as CBPeripheralManager;
				// The dictionary value is passed as-is to the deserializer without an "as string"
				// cast, unlike the single-object arguments.
				var requests = _Serializer._Deserialize(args["requests"]) as object[];
				_callback(peripheral,requests);
      });
			return null;
		}

		/// <summary>
		/// Restored state is deserialized, not looked up in the object cache. If the result is not
		/// a Dictionary&lt;object,object&gt;, the handler receives null.
		/// </summary>
		static object _set__peripheralManager_willRestoreState__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => { var _callback = _callbackGeneric as Action<CBPeripheralManager,Dictionary<object,object>>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheralManager), args["peripheral"] as string) as CBPeripheralManager;
				var dict = _Serializer._Deserialize(args["dict"]) as Dictionary<object,object>;
				_callback(peripheral,dict);
      });
			return null;
		}

		/// <summary>
		/// Passes the advertising result to DidStartAdvertising, with the error rebuilt from its
		/// string reference.
		/// </summary>
		static object _set__peripheralManagerDidStartAdvertising_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => { var _callback = _callbackGeneric as Action<CBPeripheralManager,TELREVIK.iOS.Native.Foundation.NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheralManager), args["peripheral"] as string) as CBPeripheralManager;
				var error = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
				_callback(peripheral,error);
      });
			return null;
		}

		/// <summary>
		/// Dispatcher for the one handler that is always registered. It resolves only the
		/// peripheral and calls the subclass's DidUpdateState.
		/// </summary>
		static object _set__peripheralManagerDidUpdateState__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => { var _callback = _callbackGeneric as Action<CBPeripheralManager>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheralManager), args["peripheral"] as string) as CBPeripheralManager;
				_callback(peripheral);
      });
			return null;
		}

		/// <summary>
		/// Same single-argument shape as the state-update dispatcher. It is reached only when
		/// IsReadyToUpdateSubscribers was overridden and its handler was registered.
		/// </summary>
		static object _set__peripheralManagerIsReadyToUpdateSubscribers__handler_value_callback(Delegate _callbackGeneric, Dictionary<string,object> args) {
      TELREVIK.Core.CoreXT.RunOnMainThread(() => { var _callback = _callbackGeneric as Action<CBPeripheralManager>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheralManager), args["peripheral"] as string) as CBPeripheralManager;
				_callback(peripheral);
      });
			return null;
		}
	}
}
