/*
 * Mirrors CoreBluetooth constants as managed C# values: integer enums whose member values match
 * the native numbers, and string constants that hold the native dictionary keys and error-domain
 * names. Nothing here runs code. These values are only useful when they equal the native ones
 * exactly, so changing any number or string breaks that match.
 */
using System;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreBluetooth {
	/// <summary>
	/// Members are listed out of numeric order. Values are what count, so the order can change
	/// freely but the numbers must not. Codes 1 to 17 follow the Bluetooth ATT error codes, and
	/// Success is 0.
	/// </summary>
	public enum CBATTError : int {
		AttributeNotLong = 11,
		InsufficientResources = 17,
		UnlikelyError = 14,
		InsufficientAuthentication = 5,
		WriteNotPermitted = 3,
		InsufficientEncryptionKeySize = 12,
		InsufficientEncryption = 15,
		UnsupportedGroupType = 16,
		AttributeNotFound = 10,
		ReadNotPermitted = 2,
		InvalidPdu = 4,
		InsufficientAuthorization = 8,
		PrepareQueueFull = 9,
		InvalidOffset = 7,
		InvalidAttributeValueLength = 13,
		Success = 0,
		RequestNotSupported = 6,
		InvalidHandle = 1,
	}

	/// <summary>
	/// Each value is the literal native key string used in the advertisement-data dictionary, not a
	/// display name.
	/// </summary>
	public static class CBAdvertisementData {
		public const string OverflowServiceUUIDsKey = "kCBAdvDataHashedServiceUUIDs";
		public const string ManufacturerDataKey = "kCBAdvDataManufacturerData";
		public const string ServiceDataKey = "kCBAdvDataServiceData";
		public const string IsConnectable = "kCBAdvDataIsConnectable";
		public const string LocalNameKey = "kCBAdvDataLocalName";
		public const string ServiceUUIDsKey = "kCBAdvDataServiceUUIDs";
		public const string SolicitedServiceUUIDsKey = "kCBAdvDataSolicitedServiceUUIDs";
		public const string TxPowerLevelKey = "kCBAdvDataTxPowerLevel";
	}

	/// <summary>
	/// These are single bits that combine: Readable | WriteEncryptionRequired gives 1 + 8 = 9.
	/// </summary>
	[Flags]
	public enum CBAttributePermissions : int {
		Readable = 1,
		Writeable = 2,
		ReadEncryptionRequired = 4,
		WriteEncryptionRequired = 8,
	}

	public static class CBCentralManagerConstants {
		public const string CBCentralManagerRestoredStateScanOptionsKey = "kCBRestoredScanOptions";
		public const string CBCentralManagerRestoredStatePeripheralsKey = "kCBRestoredPeripherals";
		public const string CBCentralManagerRestoredStateScanServicesKey = "kCBRestoredScanServices";
	}

	/// <summary>
	/// The numbering is the same as CBPeripheralManagerState, so the two can be compared through
	/// their int values.
	/// </summary>
	public enum CBCentralManagerState : int {
		Unauthorized = 3,
		PoweredOff = 4,
		PoweredOn = 5,
		Resetting = 1,
		Unsupported = 2,
		Unknown = 0,
	}

	/// <summary>
	/// Each member is a distinct bit, so Read | Notify is 2 + 16 = 18, and HasFlag tests a single
	/// property.
	/// </summary>
	[Flags]
	public enum CBCharacteristicProperties : int {
		AuthenticatedSignedWrites = 64,
		Indicate = 32,
		Read = 2,
		ExtendedProperties = 128,
		NotifyEncryptionRequired = 256,
		IndicateEncryptionRequired = 512,
		Broadcast = 1,
		Notify = 16,
		WriteWithoutResponse = 4,
		Write = 8,
	}

	/// <summary>
	/// WithResponse is 0, so a default or uninitialized value means a write with response.
	/// </summary>
	public enum CBCharacteristicWriteType : int {
		WithoutResponse = 1,
		WithResponse = 0,
	}

	/// <summary>
	/// These codes belong to CBErrorDomain, while CBATTError codes belong to CBATTErrorDomain. Both
	/// enums use numbers such as 2, so only the domain tells them apart.
	/// </summary>
	public enum CBError : int {
		PeripheralDisconnected = 7,
		Unknown = 0,
		UUIDNotAllowed = 8,
		AlreadyAdvertising = 9,
		OperationCancelled = 5,
		InvalidHandle = 2,
		OutOfSpace = 4,
		ConnectionTimeout = 6,
		InvalidParameters = 1,
		ConnectionFailed = 10,
		NotConnected = 3,
	}

	public enum CBPeripheralManagerAuthorizationStatus : int {
		Denied = 2,
		Authorized = 3,
		NotDetermined = 0,
		Restricted = 1,
	}

	[Flags]
	public enum CBPeripheralManagerConnectionLatency : int {
		High = 2,
		Low = 0,
		Medium = 1,
	}

	public static class CBPeripheralManagerConstants {
		public const string CBPeripheralManagerRestoredStateServicesKey = "kCBRestoredServices";
		public const string CBPeripheralManagerRestoredStateAdvertisementDataKey = "kCBRestoredAdvertisement";
	}

	public enum CBPeripheralManagerState : int {
		PoweredOff = 4,
		PoweredOn = 5,
		Unauthorized = 3,
		Resetting = 1,
		Unknown = 0,
		Unsupported = 2,
	}

	[Flags]
	public enum CBPeripheralState : int {
		Connecting = 1,
		Connected = 2,
		Disconnected = 0,
	}

	public static class CoreBluetoothConstants {
		public const string CBATTErrorDomain = "CBATTErrorDomain";
		public const string CBErrorDomain = "CBErrorDomain";
	}
}
