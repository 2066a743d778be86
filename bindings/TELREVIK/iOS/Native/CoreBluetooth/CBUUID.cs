/*
 * Wraps the native CBUUID class. Each managed instance stands for a native object named by a
 * string identifier, and each native call passes that string across a P/Invoke boundary. The
 * static factory methods call a native constructor, then hand the returned identifier to
 * _ObjectCache._Create to get the managed wrapper. The properties read the UUID text or data back
 * from an existing object. The static constructor makes first use of the class depend on
 * _BluetoothInit's initialization.
 */
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.CoreBluetooth {
	public class CBUUID : NSObject {

		/// <summary>
		/// These are four-hex-digit short forms of Bluetooth assigned numbers: 2900 to 2905 are
		/// descriptors, 1800 and 1801 are services, and 2A00 to 2A05 are characteristics. They can
		/// be passed to UUID(string).
		/// </summary>
		public const string CharacteristicAggregateFormatString = "2905";
		public const string ServerCharacteristicConfigurationString = "2903";
		public const string ClientCharacteristicConfigurationString = "2902";
		public const string CharacteristicUserDescriptionString = "2901";
		public const string CharacteristicExtendedPropertiesString = "2900";
		public const string CharacteristicFormatString = "2904";
		public const string GenericAccessProfileString = "1800";
		public const string GenericAttributeProfileString = "1801";
		public const string ReconnectionAddressString = "2A03";
		public const string PeripheralPreferredConnectionParametersString = "2A04";
		public const string AppearanceString = "2A01";
		public const string DeviceNameString = "2A00";
		public const string PeripheralPrivacyFlagString = "2A02";
		public const string ServiceChangedString = "2A05";

		/// <summary>
		/// Native entry points take and return object identifiers as strings. "__Internal" resolves
		/// them inside the statically linked app binary.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_CBUUID_UUIDWithData_(string theData);

		[DllImport("__Internal")]
		protected static extern string UP_CBUUID_UUIDWithNSUUID_(string theUUID);

		[DllImport("__Internal")]
		protected static extern string UP_CBUUID_UUIDWithString_(string theString);

		[DllImport("__Internal")]
		protected static extern string UP_CBUUID_get_data(string objUuid);

		[DllImport("__Internal")]
		protected static extern string UP_CBUUID_get_UUIDString(string objUuid);

		/// <summary>
		/// Reading the static field forces _BluetoothInit's type initialization to run before any
		/// CBUUID member executes. That read is the statement's only purpose.
		/// </summary>
		static CBUUID() {
			if (_BluetoothInit._initialized) {}
		}

		public CBUUID(_IosBaseClass._NewHelper helper) : base(helper) {}

		public CBUUID(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("CBUUID", uuid);
		}

		/// <summary>
		/// Allocates a new native object. A null or empty identifier leaves _uuid null instead of
		/// registering the wrapper.
		/// </summary>
		public CBUUID() : base(_newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CBUUID");
			if (uuid != null && uuid.Length > 0)
				_Init("CBUUID", uuid);
			else
				_uuid = null;
		}

		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}

		public virtual NSData data {
			// The native call returns an identifier, which _ObjectCache._Create turns into a
			// wrapper. The as cast yields null if that wrapper is not an NSData.
			get { return _ObjectCache._Create(typeof(NSData), UP_CBUUID_get_data(Uuid)) as NSData; }
		}

		public virtual string UUIDString {
			get { return UP_CBUUID_get_UUIDString(Uuid); }
		}
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("CBUUID", selectorName);
		}

		/// <summary>
		/// Wrapper for Method “+UUIDWithData:”
		/// </summary>
		public static CBUUID UUID(NSData theData) {
			// A null argument is sent as the empty string rather than dereferenced.
			return _ObjectCache._Create(typeof(CBUUID), UP_CBUUID_UUIDWithData_((theData == null ? "" : theData.Uuid))) as CBUUID;
		}

		/// <summary>
		/// Wrapper for Method “+UUIDWithNSUUID:”
		/// </summary>
		public static CBUUID UUID(NSUUID theUUID) {
			return _ObjectCache._Create(typeof(CBUUID), UP_CBUUID_UUIDWithNSUUID_(theUUID == null ? "" : theUUID.Uuid)) as CBUUID;
		}

		/// <summary>
		/// Wrapper for Method “+UUIDWithString:”
		/// </summary>
		public static CBUUID UUID(string theString) {
			// The string goes to native code unchanged, so "2A00" or a full 128-bit form is
			// accepted only as far as the native side allows.
			return _ObjectCache._Create(typeof(CBUUID), UP_CBUUID_UUIDWithString_(theString)) as CBUUID;
		}
	}
}
