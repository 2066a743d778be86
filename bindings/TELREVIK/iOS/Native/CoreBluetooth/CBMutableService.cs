/*
 * Wraps a native Core Bluetooth mutable service through its string handle. Every property forwards
 * the handle to a native getter or setter: characteristic and included-service arrays go through
 * _Serializer as strings, isPrimary crosses as a bool, and UUID crosses as a CBUUID handle that is
 * rewrapped by _ObjectCache._Create. New instances come from native allocation, either with plain
 * init or with a type and primary flag, and a missing handle leaves _uuid null.
 */
namespace TELREVIK.iOS.Native.CoreBluetooth {
	using TELREVIK.iOS.Native;
	using TELREVIK.iOS.Native.Foundation;

	public class CBMutableService : CBService {

		#region CBMutableService externs
	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableService_get_characteristics")]
	protected extern static string UP_CBMutableService_get_characteristics(string objUuid);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableService_set_characteristics")]
	protected extern static void UP_CBMutableService_set_characteristics(string objUuid, string value);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableService_get_includedServices")]
	protected extern static string UP_CBMutableService_get_includedServices(string objUuid);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableService_set_includedServices")]
	protected extern static void UP_CBMutableService_set_includedServices(string objUuid, string value);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableService_get_isPrimary")]
	protected extern static bool UP_CBMutableService_get_isPrimary(string objUuid);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableService_set_isPrimary")]
	protected extern static void UP_CBMutableService_set_isPrimary(string objUuid, bool value);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableService_get_UUID")]
	protected extern static string UP_CBMutableService_get_UUID(string objUuid);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableService_set_UUID")]
	protected extern static void UP_CBMutableService_set_UUID(string objUuid, string value);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableService_alloc_initWithType_primary_")]
	protected extern static string UP_CBMutableService_alloc_initWithType_primary_(string className, string UUID, bool isPrimary);

		#endregion

		#region constructors
		/// <summary>
		/// This read forces _BluetoothInit's static initialization before this class is first used.
		/// </summary>
		static CBMutableService() {
			if (Internals._BluetoothInit._initialized) {}
		}
		

		/// <summary>
		/// Leaves the wrapper unbound: there is no native allocation and no _Init call.
		/// </summary>
		public CBMutableService (Internals._IosBaseClass._NewHelper helper) : base(helper) {}

		/// <summary>
		/// Binds this wrapper to an existing native instance whose handle is uuid.
		/// </summary>
		public CBMutableService (Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("CBMutableService", uuid);
		}

		public CBMutableService () : base(Internals._IosBaseClass._newHelper) {
			string uuid = Internals._IosBaseClass.UP_NSObject_alloc_init("CBMutableService");
			// A null or empty result means no native object was created, so _uuid is set to null
			// instead.
			if (uuid != null && uuid.Length > 0)
				_Init("CBMutableService", uuid);
			else
				this._uuid = null;
		}
		#endregion
		#region public properties
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }
		public virtual object[] characteristics {
			get {				
				object value = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_CBMutableService_get_characteristics(Uuid));
				// If the deserialized value is anything other than an object array, this returns
				// null.
				return value as object[];
			}			
			set {
				// The array, including whatever wrappers it holds, is flattened into one
				// serialized string before crossing to native code.
				UP_CBMutableService_set_characteristics(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value));
			}
		}
		public virtual object[] includedServices {
			get {				
				object value = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_CBMutableService_get_includedServices(Uuid));
				return value as object[];
			}			
			set {
				UP_CBMutableService_set_includedServices(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value));
			}
		}
		public virtual bool isPrimary {
			get {				
				// The native bool is returned as received, with no conversion.
				bool value = UP_CBMutableService_get_isPrimary(Uuid);
				return value;
			}			
			set {
				UP_CBMutableService_set_isPrimary(Uuid, value);
			}
		}
		public virtual CBUUID UUID {
			get {				
				string value = UP_CBMutableService_get_UUID(Uuid);
				// The returned handle string is turned into a CBUUID wrapper through the object
				// cache.
				return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(CBUUID), value) as CBUUID;
			}			
			set {
				// A null CBUUID is passed as the empty string.
				UP_CBMutableService_set_UUID(Uuid, (value != null) ? value.Uuid : "");
			}
		}


		#endregion

		#region init methods
		public CBMutableService (CBUUID UUID, bool isPrimary) : base(Internals._IosBaseClass._newHelper) {
			// The type's handle is passed, or "" if UUID is null, along with isPrimary, so the
			// native side creates the service with both values set.
			string uuid = UP_CBMutableService_alloc_initWithType_primary_("CBMutableService", (UUID != null) ? UUID.Uuid : "", isPrimary);
			if (uuid != null && uuid.Length > 0)
				_Init("CBMutableService", uuid);
			else
				this._uuid = null;
		}
		#endregion
		#region public static methods
		public static bool InstancesRespondToSelector (string selectorName){
			// The class name is fixed, so this checks CBMutableService even when called through a
			// subclass.
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CBMutableService", selectorName);
		}
		#endregion

	}
}
