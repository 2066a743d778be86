/*
 * Wraps a native Core Bluetooth mutable descriptor by its string handle and adds constructors that
 * allocate it in native code, either with plain init or with a type and value. As in the other
 * wrappers, an empty handle from native allocation leaves _uuid null.
 */
namespace TELREVIK.iOS.Native.CoreBluetooth {
	using TELREVIK.iOS.Native;
	using TELREVIK.iOS.Native.Foundation;

	public class CBMutableDescriptor : CBDescriptor {

		#region CBMutableDescriptor externs
	[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_CBMutableDescriptor_alloc_initWithType_value_")]
	protected extern static string UP_CBMutableDescriptor_alloc_initWithType_value_(string className, string UUID, string value);

		#endregion

		#region constructors
		/// <summary>
		/// Reading this static field makes _BluetoothInit's static initialization run before this
		/// class is first used.
		/// </summary>
		static CBMutableDescriptor() {
			if (Internals._BluetoothInit._initialized) {}
		}
		

		public CBMutableDescriptor (Internals._IosBaseClass._NewHelper helper) : base(helper) {}

		public CBMutableDescriptor (Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("CBMutableDescriptor", uuid);
		}

		public CBMutableDescriptor () : base(Internals._IosBaseClass._newHelper) {
			string uuid = Internals._IosBaseClass.UP_NSObject_alloc_init("CBMutableDescriptor");
			if (uuid != null && uuid.Length > 0)
				_Init("CBMutableDescriptor", uuid);
			else
				this._uuid = null;
		}
		#endregion
		#region public properties
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }
		#endregion

		#region init methods
		public CBMutableDescriptor (CBUUID UUID, object value) : base(Internals._IosBaseClass._newHelper) {
			// value is object-typed, so it is serialized to a string with _Serializer. A null UUID
			// is sent as "".
			string uuid = UP_CBMutableDescriptor_alloc_initWithType_value_("CBMutableDescriptor", (UUID != null) ? UUID.Uuid : "", TELREVIK.iOS.Native.Internals._Serializer._Serialize(value));
			if (uuid != null && uuid.Length > 0)
				_Init("CBMutableDescriptor", uuid);
			else
				this._uuid = null;
		}
		#endregion
		#region public static methods
		public static bool InstancesRespondToSelector (string selectorName){
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CBMutableDescriptor", selectorName);
		}
		#endregion

	}
}
