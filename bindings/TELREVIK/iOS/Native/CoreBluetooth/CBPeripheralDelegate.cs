/*
 * Bridges a native peripheral-delegate object to managed code: a subclass overrides any of the
 * twelve empty virtual event methods, and only those overrides are wired to the native side.
 * During _InitImplementedMethods, each overridden method is bound into a delegate and kept in its
 * _ref field. It is then handed to a setter-only property, which registers it in _CallbackCache
 * with a static dispatcher and passes the returned string to a native setter along with Uuid. The
 * matching Objective-C selector names are collected and sent in one UP_ProtocolBase_add_optionals
 * call. Each static dispatcher takes a cached delegate and a dictionary of named arguments,
 * switches to the main thread, turns the string arguments into wrapper objects through
 * _ObjectCache and invokes the delegate, which ends in the subclass override.
 */
using TELREVIK.iOS.Native.Internals;
using System;
using System.Collections.Generic;
using System.Dynamic;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native;

namespace TELREVIK.iOS.Native.CoreBluetooth
{
	/// <summary>
	/// The empty virtual methods act as the opt-in: a subclass overrides the events it wants, and
	/// _InitImplementedMethods detects those overrides. An instance of this class itself overrides
	/// none of them, so it registers none of these twelve handlers or selectors.
	/// </summary>
	public class CBPeripheralDelegate : _IosBaseDelegate
	{
		/// <summary>
		/// Each _ref field holds the delegate bound to this instance's override and is set only
		/// when that override exists, otherwise it stays null. The matching property has no getter,
		/// so these fields are the only place in this class that keeps the registered delegate.
		/// </summary>
		private System.Action<CBPeripheral,CBService,NSError> _peripheral_didDiscoverCharacteristicsForService_error__handler_ref;
		private System.Action<CBPeripheral,CBCharacteristic,NSError> _peripheral_didDiscoverDescriptorsForCharacteristic_error__handler_ref;
		private System.Action<CBPeripheral,CBService,NSError> _peripheral_didDiscoverIncludedServicesForService_error__handler_ref;
		/// <summary>
		/// Service discovery reports no service argument, so its handler takes only the peripheral
		/// and the error.
		/// </summary>
		private System.Action<CBPeripheral,NSError> _peripheral_didDiscoverServices__handler_ref;
		/// <summary>
		/// invalidatedServices arrives as a deserialized object[] rather than as wrapped CBService
		/// instances, so this handler type differs from the others.
		/// </summary>
		private System.Action<CBPeripheral,object[]> _peripheral_didModifyServices__handler_ref;
		private System.Action<CBPeripheral,CBCharacteristic,NSError> _peripheral_didUpdateNotificationStateForCharacteristic_error__handler_ref;
		private System.Action<CBPeripheral,CBCharacteristic,NSError> _peripheral_didUpdateValueForCharacteristic_error__handler_ref;
		private System.Action<CBPeripheral,CBDescriptor,NSError> _peripheral_didUpdateValueForDescriptor_error__handler_ref;
		private System.Action<CBPeripheral,CBCharacteristic,NSError> _peripheral_didWriteValueForCharacteristic_error__handler_ref;
		private System.Action<CBPeripheral,CBDescriptor,NSError> _peripheral_didWriteValueForDescriptor_error__handler_ref;
		private System.Action<CBPeripheral> _peripheralDidUpdateName__handler_ref;
		private System.Action<CBPeripheral,NSError> _peripheralDidUpdateRSSI_error__handler_ref;
		
		
		/// <summary>
		/// Each of the twelve native setters follows this shape: it is resolved from "__Internal"
		/// and takes this instance's Uuid plus either the string returned by _CallbackCache._Add or
		/// an empty string when the handler is null.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheral_didDiscoverCharacteristicsForService_error__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheral_didDiscoverCharacteristicsForService_error__handler(string objUuid, string value);
		
		/// <summary>
		/// Write-only bridge: assigning a non-null delegate registers it in _CallbackCache, paired
		/// with the static dispatcher for the same event and with this instance, and then passes
		/// the resulting string to native code. Assigning null skips registration and sends an
		/// empty string.
		/// </summary>
		private System.Action<CBPeripheral,CBService,NSError> _peripheral_didDiscoverCharacteristicsForService_error__handler
		{
			set {
				// The dispatcher passed here must cast to the same Action type as value; pairing
				// it with another event's dispatcher would make that dispatcher's as-cast yield
				// null.
				UP_CBPeripheralDelegate_set__peripheral_didDiscoverCharacteristicsForService_error__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheral_didDiscoverCharacteristicsForService_error__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheral_didDiscoverDescriptorsForCharacteristic_error__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheral_didDiscoverDescriptorsForCharacteristic_error__handler(string objUuid, string value);
		
		/// <summary>
		/// Same pattern for descriptor discovery; its dispatcher reads the "characteristic" key
		/// rather than "service".
		/// </summary>
		private System.Action<CBPeripheral,CBCharacteristic,NSError> _peripheral_didDiscoverDescriptorsForCharacteristic_error__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheral_didDiscoverDescriptorsForCharacteristic_error__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheral_didDiscoverDescriptorsForCharacteristic_error__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheral_didDiscoverIncludedServicesForService_error__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheral_didDiscoverIncludedServicesForService_error__handler(string objUuid, string value);
		
		private System.Action<CBPeripheral,CBService,NSError> _peripheral_didDiscoverIncludedServicesForService_error__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheral_didDiscoverIncludedServicesForService_error__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheral_didDiscoverIncludedServicesForService_error__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheral_didDiscoverServices__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheral_didDiscoverServices__handler(string objUuid, string value);
		
		private System.Action<CBPeripheral,NSError> _peripheral_didDiscoverServices__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheral_didDiscoverServices__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheral_didDiscoverServices__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheral_didModifyServices__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheral_didModifyServices__handler(string objUuid, string value);
		
		/// <summary>
		/// Paired with the only dispatcher that deserializes an argument instead of creating it
		/// through _ObjectCache.
		/// </summary>
		private System.Action<CBPeripheral,object[]> _peripheral_didModifyServices__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheral_didModifyServices__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheral_didModifyServices__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheral_didUpdateNotificationStateForCharacteristic_error__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheral_didUpdateNotificationStateForCharacteristic_error__handler(string objUuid, string value);
		
		private System.Action<CBPeripheral,CBCharacteristic,NSError> _peripheral_didUpdateNotificationStateForCharacteristic_error__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheral_didUpdateNotificationStateForCharacteristic_error__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheral_didUpdateNotificationStateForCharacteristic_error__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheral_didUpdateValueForCharacteristic_error__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheral_didUpdateValueForCharacteristic_error__handler(string objUuid, string value);
		
		private System.Action<CBPeripheral,CBCharacteristic,NSError> _peripheral_didUpdateValueForCharacteristic_error__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheral_didUpdateValueForCharacteristic_error__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheral_didUpdateValueForCharacteristic_error__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheral_didUpdateValueForDescriptor_error__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheral_didUpdateValueForDescriptor_error__handler(string objUuid, string value);
		
		private System.Action<CBPeripheral,CBDescriptor,NSError> _peripheral_didUpdateValueForDescriptor_error__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheral_didUpdateValueForDescriptor_error__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheral_didUpdateValueForDescriptor_error__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheral_didWriteValueForCharacteristic_error__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheral_didWriteValueForCharacteristic_error__handler(string objUuid, string value);
		
		private System.Action<CBPeripheral,CBCharacteristic,NSError> _peripheral_didWriteValueForCharacteristic_error__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheral_didWriteValueForCharacteristic_error__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheral_didWriteValueForCharacteristic_error__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheral_didWriteValueForDescriptor_error__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheral_didWriteValueForDescriptor_error__handler(string objUuid, string value);
		
		private System.Action<CBPeripheral,CBDescriptor,NSError> _peripheral_didWriteValueForDescriptor_error__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheral_didWriteValueForDescriptor_error__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheral_didWriteValueForDescriptor_error__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheralDidUpdateName__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheralDidUpdateName__handler(string objUuid, string value);
		
		/// <summary>
		/// Single-argument handler, so its dispatcher reads only the "peripheral" key.
		/// </summary>
		private System.Action<CBPeripheral> _peripheralDidUpdateName__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheralDidUpdateName__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheralDidUpdateName__handler_value_callback, value, this) : "");
			}
		}
		
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBPeripheralDelegate_set__peripheralDidUpdateRSSI_error__handler")]
		protected static extern void UP_CBPeripheralDelegate_set__peripheralDidUpdateRSSI_error__handler(string objUuid, string value);
		
		private System.Action<CBPeripheral,NSError> _peripheralDidUpdateRSSI_error__handler
		{
			set {
				UP_CBPeripheralDelegate_set__peripheralDidUpdateRSSI_error__handler(Uuid, value != null ? _CallbackCache._Add(_set__peripheralDidUpdateRSSI_error__handler_value_callback, value, this) : "");
			}
		}
	
		static CBPeripheralDelegate()
		{
			if (_BluetoothInit._initialized)
			{
			}
		}
		
		/// <summary>
		/// Creates a plain instance through the shared _IosBaseClass._newHelper and names
		/// "UP_CBPeripheralDelegate" as the native class.
		/// </summary>
		public CBPeripheralDelegate() : base(_IosBaseClass._newHelper, "UP_CBPeripheralDelegate") {}
		/// <summary>
		/// Lets subclasses supply their own helper and native class name; the override checks in
		/// _InitImplementedMethods still compare against CBPeripheralDelegate.
		/// </summary>
		protected CBPeripheralDelegate(_NewHelper helper, string className) : base(helper, className) {}
			
		/// <summary>
		/// Runs the base registration first. Then, for each event, it compares the declaring type
		/// of the most-derived implementation with this class to decide whether to wire that event.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();
			// The comparison target is fixed to this class rather than GetType(), so an override
			// declared at any subclass depth counts.
			var type = typeof(CBPeripheralDelegate);
			// Selectors are gathered in the order the checks run, so they can all go to native
			// code in a single call at the end.
			var __selectors = new List<string>();
			
			// Binding a virtual method to a delegate resolves it to the most-derived
			// implementation. DeclaringType therefore names the overriding subclass, or
			// CBPeripheralDelegate when nothing overrides the method.
			if (new System.Action<CBPeripheral,CBService,NSError>(DidDiscoverCharacteristics).Method.DeclaringType != type)
			{
				// The delegate is kept in the _ref field and then assigned through the setter; the
				// setter is what actually registers it with _CallbackCache and native code.
				_peripheral_didDiscoverCharacteristicsForService_error__handler_ref = DidDiscoverCharacteristics;
				_peripheral_didDiscoverCharacteristicsForService_error__handler = _peripheral_didDiscoverCharacteristicsForService_error__handler_ref;
				// Selector strings must match the Objective-C delegate method names exactly, with
				// one colon per argument.
				__selectors.Add("peripheral:didDiscoverCharacteristicsForService:error:");
			}
			
			if (new System.Action<CBPeripheral,CBCharacteristic,NSError>(DidDiscoverDescriptors).Method.DeclaringType != type)
			{
				_peripheral_didDiscoverDescriptorsForCharacteristic_error__handler_ref = DidDiscoverDescriptors;
				_peripheral_didDiscoverDescriptorsForCharacteristic_error__handler = _peripheral_didDiscoverDescriptorsForCharacteristic_error__handler_ref;
				__selectors.Add("peripheral:didDiscoverDescriptorsForCharacteristic:error:");
			}
			
			if (new System.Action<CBPeripheral,CBService,NSError>(DidDiscoverIncludedServices).Method.DeclaringType != type)
			{
				_peripheral_didDiscoverIncludedServicesForService_error__handler_ref = DidDiscoverIncludedServices;
				_peripheral_didDiscoverIncludedServicesForService_error__handler = _peripheral_didDiscoverIncludedServicesForService_error__handler_ref;
				__selectors.Add("peripheral:didDiscoverIncludedServicesForService:error:");
			}
			
			if (new System.Action<CBPeripheral,NSError>(DidDiscoverServices).Method.DeclaringType != type)
			{
				_peripheral_didDiscoverServices__handler_ref = DidDiscoverServices;
				_peripheral_didDiscoverServices__handler = _peripheral_didDiscoverServices__handler_ref;
				__selectors.Add("peripheral:didDiscoverServices:");
			}
			
			// Checked with an Action taking object[] to match its signature; this delegate type
			// must match the one the dispatcher casts to.
			if (new System.Action<CBPeripheral,object[]>(DidModifyServices).Method.DeclaringType != type)
			{
				_peripheral_didModifyServices__handler_ref = DidModifyServices;
				_peripheral_didModifyServices__handler = _peripheral_didModifyServices__handler_ref;
				__selectors.Add("peripheral:didModifyServices:");
			}
			
			if (new System.Action<CBPeripheral,CBCharacteristic,NSError>(DidUpdateNotificationState).Method.DeclaringType != type)
			{
				_peripheral_didUpdateNotificationStateForCharacteristic_error__handler_ref = DidUpdateNotificationState;
				_peripheral_didUpdateNotificationStateForCharacteristic_error__handler = _peripheral_didUpdateNotificationStateForCharacteristic_error__handler_ref;
				__selectors.Add("peripheral:didUpdateNotificationStateForCharacteristic:error:");
			}
			
			if (new System.Action<CBPeripheral,CBCharacteristic,NSError>(DidUpdateValueForCharacteristic).Method.DeclaringType != type)
			{
				_peripheral_didUpdateValueForCharacteristic_error__handler_ref = DidUpdateValueForCharacteristic;
				_peripheral_didUpdateValueForCharacteristic_error__handler = _peripheral_didUpdateValueForCharacteristic_error__handler_ref;
				__selectors.Add("peripheral:didUpdateValueForCharacteristic:error:");
			}
			
			if (new System.Action<CBPeripheral,CBDescriptor,NSError>(DidUpdateValueForDescriptor).Method.DeclaringType != type)
			{
				_peripheral_didUpdateValueForDescriptor_error__handler_ref = DidUpdateValueForDescriptor;
				_peripheral_didUpdateValueForDescriptor_error__handler = _peripheral_didUpdateValueForDescriptor_error__handler_ref;
				__selectors.Add("peripheral:didUpdateValueForDescriptor:error:");
			}
			
			if (new System.Action<CBPeripheral,CBCharacteristic,NSError>(DidWriteValueForCharacteristic).Method.DeclaringType != type)
			{
				_peripheral_didWriteValueForCharacteristic_error__handler_ref = DidWriteValueForCharacteristic;
				_peripheral_didWriteValueForCharacteristic_error__handler = _peripheral_didWriteValueForCharacteristic_error__handler_ref;
				__selectors.Add("peripheral:didWriteValueForCharacteristic:error:");
			}
			
			if (new System.Action<CBPeripheral,CBDescriptor,NSError>(DidWriteValueForDescriptor).Method.DeclaringType != type)
			{
				_peripheral_didWriteValueForDescriptor_error__handler_ref = DidWriteValueForDescriptor;
				_peripheral_didWriteValueForDescriptor_error__handler = _peripheral_didWriteValueForDescriptor_error__handler_ref;
				__selectors.Add("peripheral:didWriteValueForDescriptor:error:");
			}
			
			// peripheralDidUpdateName: takes one argument, so its selector has a single colon and
			// its delegate a single parameter.
			if (new System.Action<CBPeripheral>(DidUpdateName).Method.DeclaringType != type)
			{
				_peripheralDidUpdateName__handler_ref = DidUpdateName;
				_peripheralDidUpdateName__handler = _peripheralDidUpdateName__handler_ref;
				__selectors.Add("peripheralDidUpdateName:");
			}
			
			if (new System.Action<CBPeripheral,NSError>(DidUpdateRSSI).Method.DeclaringType != type)
			{
				_peripheralDidUpdateRSSI_error__handler_ref = DidUpdateRSSI;
				_peripheralDidUpdateRSSI_error__handler = _peripheralDidUpdateRSSI_error__handler_ref;
				__selectors.Add("peripheralDidUpdateRSSI:error:");
			}
			
			// Native code hears about selectors only when at least one override exists. Example:
			// overriding DidDiscoverServices and DidUpdateRSSI yields the list
			// "peripheral:didDiscoverServices:", "peripheralDidUpdateRSSI:error:", which is
			// serialized by _Serializer and sent with Uuid in one call.
			if (__selectors.Count > 0)
			{
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(__selectors));
			}
		}
		
		/// <summary>
		/// The default bodies do nothing; overriding one is what makes _InitImplementedMethods
		/// register that event. Each event has a virtual method, a _ref field, a setter, a
		/// dispatcher and a check block that must agree on the delegate type.
		/// </summary>
		public virtual void DidDiscoverCharacteristics(CBPeripheral peripheral, CBService service, NSError error) {}
		public virtual void DidDiscoverDescriptors(CBPeripheral peripheral, CBCharacteristic characteristic, NSError error) {}
		public virtual void DidDiscoverIncludedServices(CBPeripheral peripheral, CBService service, NSError error) {}
		public virtual void DidDiscoverServices(CBPeripheral peripheral, NSError error) {}
		/// <summary>
		/// invalidatedServices is whatever _Serializer._Deserialize produced, cast to object[]; it
		/// is null if the deserialized value is not an object[].
		/// </summary>
		public virtual void DidModifyServices(CBPeripheral peripheral, object[] invalidatedServices) {}
		public virtual void DidUpdateNotificationState(CBPeripheral peripheral, CBCharacteristic characteristic, NSError error) {}
		public virtual void DidUpdateValueForCharacteristic(CBPeripheral peripheral, CBCharacteristic characteristic, NSError error) {}
		public virtual void DidUpdateValueForDescriptor(CBPeripheral peripheral, CBDescriptor descriptor, NSError error) {}
		public virtual void DidWriteValueForCharacteristic(CBPeripheral peripheral, CBCharacteristic characteristic, NSError error) {}
		public virtual void DidWriteValueForDescriptor(CBPeripheral peripheral, CBDescriptor descriptor, NSError error) {}
		/// <summary>
		/// No error argument is passed for name changes, unlike most of the other events.
		/// </summary>
		public virtual void DidUpdateName(CBPeripheral peripheral) {}
		public virtual void DidUpdateRSSI(CBPeripheral peripheral, NSError error) {}
		
		/// <summary>
		/// Static dispatcher for characteristic discovery: it gets the cached delegate and the
		/// named arguments and returns null, so no value flows back from the managed handler.
		/// </summary>
		static object _set__peripheral_didDiscoverCharacteristicsForService_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// The cast, the object creation and the call all run inside the callback given to
			// CoreXT.RunOnMainThread, so a missing key or a failed cast surfaces there.
			CoreXT.RunOnMainThread(() => {
				// The as-cast yields null if the cached delegate has another Action type, and the
				// later call then throws NullReferenceException.
				var _callback = _callbackGeneric as System.Action<CBPeripheral,CBService,NSError>;
				// Each argument is a string looked up by parameter name. Dictionary indexing
				// throws KeyNotFoundException when a key is absent, and a non-string value becomes
				// null through the as-cast before it reaches _ObjectCache._Create.
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
var service = _ObjectCache._Create(typeof(CBService), (args["service"] as string)) as CBService;
var error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
_callback(peripheral, service, error);
			});
			return null;
		}
		
		static object _set__peripheral_didDiscoverDescriptorsForCharacteristic_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral,CBCharacteristic,NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
var characteristic = _ObjectCache._Create(typeof(CBCharacteristic), (args["characteristic"] as string)) as CBCharacteristic;
var error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
_callback(peripheral, characteristic, error);
			});
			return null;
		}
		
		static object _set__peripheral_didDiscoverIncludedServicesForService_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral,CBService,NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
var service = _ObjectCache._Create(typeof(CBService), (args["service"] as string)) as CBService;
var error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
_callback(peripheral, service, error);
			});
			return null;
		}
		
		/// <summary>
		/// Two-argument variant: only "peripheral" and "error" are read from args.
		/// </summary>
		static object _set__peripheral_didDiscoverServices__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral,NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
var error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
_callback(peripheral, error);
			});
			return null;
		}
		
		/// <summary>
		/// Builds the peripheral through _ObjectCache as the other dispatchers do, but takes the
		/// services list through _Serializer._Deserialize.
		/// </summary>
		static object _set__peripheral_didModifyServices__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral,object[]>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
// The raw args value goes to _Deserialize without a string cast, unlike every other argument in
// this class.
var invalidatedServices = _Serializer._Deserialize(args["invalidatedServices"]) as object[];
_callback(peripheral, invalidatedServices);
			});
			return null;
		}
		
		/// <summary>
		/// The dispatchers from here down differ only in their delegate type and argument keys;
		/// each key must match the name used on the native side, such as "characteristic" or
		/// "descriptor".
		/// </summary>
		static object _set__peripheral_didUpdateNotificationStateForCharacteristic_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral,CBCharacteristic,NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
var characteristic = _ObjectCache._Create(typeof(CBCharacteristic), (args["characteristic"] as string)) as CBCharacteristic;
var error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
_callback(peripheral, characteristic, error);
			});
			return null;
		}
		
		static object _set__peripheral_didUpdateValueForCharacteristic_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral,CBCharacteristic,NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
var characteristic = _ObjectCache._Create(typeof(CBCharacteristic), (args["characteristic"] as string)) as CBCharacteristic;
var error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
_callback(peripheral, characteristic, error);
			});
			return null;
		}
		
		/// <summary>
		/// Descriptor events read the "descriptor" key and create a CBDescriptor instead of a
		/// CBCharacteristic.
		/// </summary>
		static object _set__peripheral_didUpdateValueForDescriptor_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral,CBDescriptor,NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
var descriptor = _ObjectCache._Create(typeof(CBDescriptor), (args["descriptor"] as string)) as CBDescriptor;
var error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
_callback(peripheral, descriptor, error);
			});
			return null;
		}
		
		static object _set__peripheral_didWriteValueForCharacteristic_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral,CBCharacteristic,NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
var characteristic = _ObjectCache._Create(typeof(CBCharacteristic), (args["characteristic"] as string)) as CBCharacteristic;
var error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
_callback(peripheral, characteristic, error);
			});
			return null;
		}
		
		static object _set__peripheral_didWriteValueForDescriptor_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral,CBDescriptor,NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
var descriptor = _ObjectCache._Create(typeof(CBDescriptor), (args["descriptor"] as string)) as CBDescriptor;
var error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
_callback(peripheral, descriptor, error);
			});
			return null;
		}
		
		/// <summary>
		/// Name updates carry only the peripheral, so a single key is read and the delegate takes
		/// one argument.
		/// </summary>
		static object _set__peripheralDidUpdateName__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
_callback(peripheral);
			});
			return null;
		}
		
		/// <summary>
		/// RSSI updates read only "peripheral" and "error"; no signal value is taken from args
		/// here.
		/// </summary>
		static object _set__peripheralDidUpdateRSSI_error__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as System.Action<CBPeripheral,NSError>;
				var peripheral = _ObjectCache._Create(typeof(CBPeripheral), (args["peripheral"] as string)) as CBPeripheral;
var error = _ObjectCache._Create(typeof(NSError), (args["error"] as string)) as NSError;
_callback(peripheral, error);
			});
			return null;
		}
	}
}
