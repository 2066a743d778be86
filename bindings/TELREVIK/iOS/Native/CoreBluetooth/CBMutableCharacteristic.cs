/*
 * Wraps a native Core Bluetooth mutable characteristic that is identified by a string handle
 * (Uuid). Each property passes that handle to a matching function in the statically linked native
 * code ("__Internal") and converts what comes back: enums cross as ints, wrapped objects cross as
 * their own handle strings and are rewrapped through _ObjectCache._Create, and arrays cross as
 * strings produced by _Serializer. A constructor either allocates a new native instance and binds
 * its handle with _Init, or wraps a handle that already exists. If allocation returns no handle,
 * _uuid stays null.
 */
namespace TELREVIK.iOS.Native.CoreBluetooth {
	using TELREVIK.iOS.Native;
	using TELREVIK.iOS.Native.Foundation;

	public class CBMutableCharacteristic : CBCharacteristic {

		#region CBMutableCharacteristic externs
	/// <summary>
	/// Every extern takes the wrapper's handle as objUuid. A returned string is either an object
	/// handle or a serialized array, depending on the member.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_get_descriptors")]
	protected extern static string UP_CBMutableCharacteristic_get_descriptors(string objUuid);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_set_descriptors")]
	protected extern static void UP_CBMutableCharacteristic_set_descriptors(string objUuid, string value);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_get_permissions")]
	protected extern static int UP_CBMutableCharacteristic_get_permissions(string objUuid);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_set_permissions")]
	protected extern static void UP_CBMutableCharacteristic_set_permissions(string objUuid, int value);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_get_properties")]
	protected extern static int UP_CBMutableCharacteristic_get_properties(string objUuid);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_set_properties")]
	protected extern static void UP_CBMutableCharacteristic_set_properties(string objUuid, int value);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_get_subscribedCentrals")]
	protected extern static string UP_CBMutableCharacteristic_get_subscribedCentrals(string objUuid);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_get_UUID")]
	protected extern static string UP_CBMutableCharacteristic_get_UUID(string objUuid);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_set_UUID")]
	protected extern static void UP_CBMutableCharacteristic_set_UUID(string objUuid, string value);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_get_value")]
	protected extern static string UP_CBMutableCharacteristic_get_value(string objUuid);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_set_value")]
	protected extern static void UP_CBMutableCharacteristic_set_value(string objUuid, string value);

	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableCharacteristic_alloc_initWithType_properties_value_permissions_")]
	protected extern static string UP_CBMutableCharacteristic_alloc_initWithType_properties_value_permissions_(string className, string UUID, int properties, string value, int permissions);

		#endregion

		#region constructors
		/// <summary>
		/// Reading a static field of _BluetoothInit forces that type's static initialization to run
		/// before this class is first used. The empty if only keeps that read in place.
		/// </summary>
		static CBMutableCharacteristic() {
			if (Internals._BluetoothInit._initialized) {}
		}
		

		/// <summary>
		/// Binds nothing: no native instance is allocated here and _Init is not called.
		/// </summary>
		public CBMutableCharacteristic (Internals._IosBaseClass._NewHelper helper) : base(helper) {}

		/// <summary>
		/// Wraps an already existing native instance whose handle is uuid, without allocating a new
		/// one.
		/// </summary>
		public CBMutableCharacteristic (Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("CBMutableCharacteristic", uuid);
		}

		public CBMutableCharacteristic () : base(Internals._IosBaseClass._newHelper) {
			string uuid = Internals._IosBaseClass.UP_NSObject_alloc_init("CBMutableCharacteristic");
			// A null or empty handle means the native alloc/init produced no object, so the
			// wrapper is left with a null _uuid instead of being bound.
			if (uuid != null && uuid.Length > 0)
				_Init("CBMutableCharacteristic", uuid);
			else
				this._uuid = null;
		}
		#endregion
		#region public properties
		/// <summary>
		/// Asks the native runtime whether instances of this class respond to the init selector.
		/// </summary>
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }
		public virtual object[] descriptors {
			get {				
				object value = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_CBMutableCharacteristic_get_descriptors(Uuid));
				// If the decoded value is not an object array, the as cast gives null instead of
				// throwing.
				return value as object[];
			}			
			set {
				// The whole array is serialized into a single string for the native call. Which
				// element types survive the trip depends on _Serializer.
				UP_CBMutableCharacteristic_set_descriptors(Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value));
			}
		}
		public virtual CBAttributePermissions permissions {
			get {				
				int value = UP_CBMutableCharacteristic_get_permissions(Uuid);
				// The raw int is cast directly to the enum, so combined flags and bits with no
				// named member are kept unchanged.
				return (CBAttributePermissions) value;
			}			
			set {
				UP_CBMutableCharacteristic_set_permissions(Uuid, (int) value);
			}
		}
		public virtual CBCharacteristicProperties properties {
			get {				
				int value = UP_CBMutableCharacteristic_get_properties(Uuid);
				return (CBCharacteristicProperties) value;
			}			
			set {
				UP_CBMutableCharacteristic_set_properties(Uuid, (int) value);
			}
		}
		/// <summary>
		/// Read-only, because only a getter extern is declared for subscribed centrals.
		/// </summary>
		public virtual object[] subscribedCentrals {
			get {				
				object value = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_CBMutableCharacteristic_get_subscribedCentrals(Uuid));
				return value as object[];
			}			
		}
		public virtual CBUUID UUID {
			get {				
				string value = UP_CBMutableCharacteristic_get_UUID(Uuid);
				// The native side returns a handle string, and _ObjectCache._Create turns that
				// handle into a CBUUID wrapper.
				return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(CBUUID), value) as CBUUID;
			}			
			set {
				// A null CBUUID is sent as the empty string, because the native setter takes a
				// handle string.
				UP_CBMutableCharacteristic_set_UUID(Uuid, (value != null) ? value.Uuid : "");
			}
		}
		public virtual TELREVIK.iOS.Native.Foundation.NSData value {
			get {				
				string value = UP_CBMutableCharacteristic_get_value(Uuid);
				return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSData), value) as TELREVIK.iOS.Native.Foundation.NSData;
			}			
			set {
				// As with UUID, a null NSData is passed as "" and any other value is passed by its
				// handle.
				UP_CBMutableCharacteristic_set_value(Uuid, (value != null) ? value.Uuid : "");
			}
		}


		#endregion

		#region init methods
		public CBMutableCharacteristic (CBUUID UUID, CBCharacteristicProperties properties, TELREVIK.iOS.Native.Foundation.NSData value, CBAttributePermissions permissions) : base(Internals._IosBaseClass._newHelper) {
			// Null UUID or value become "", and the two enums are passed as ints. The class name
			// is passed explicitly, so the native side allocates this class.
			string uuid = UP_CBMutableCharacteristic_alloc_initWithType_properties_value_permissions_("CBMutableCharacteristic", (UUID != null) ? UUID.Uuid : "", (int) properties, (value != null) ? value.Uuid : "", (int) permissions);
			if (uuid != null && uuid.Length > 0)
				_Init("CBMutableCharacteristic", uuid);
			else
				this._uuid = null;
		}
		#endregion
		#region public static methods
		public static bool InstancesRespondToSelector (string selectorName){
			// The class name is fixed, so calling this through a subclass still checks
			// CBMutableCharacteristic.
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CBMutableCharacteristic", selectorName);
		}
		#endregion

	}
}
