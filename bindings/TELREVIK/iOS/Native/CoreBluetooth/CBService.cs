using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreBluetooth {
  /// <summary>
  /// <a href="apple-reference-documentation://tsB4yWOQqT">Apple reference documentation for CBService _(CoreBluetooth)_</a>
  /// </summary>
	public class CBService : TELREVIK.iOS.Native.Foundation.NSObject {
		[DllImport ("__Internal", EntryPoint = "UP_CBService_get_characteristics")]
		protected extern static string UP_CBService_get_characteristics(string objUuid);
		[DllImport ("__Internal", EntryPoint = "UP_CBService_get_includedServices")]
		protected extern static string UP_CBService_get_includedServices(string objUuid);
		[DllImport ("__Internal", EntryPoint = "UP_CBService_get_isPrimary")]
		protected extern static bool UP_CBService_get_isPrimary(string objUuid);
		[DllImport ("__Internal", EntryPoint = "UP_CBService_get_peripheral")]
		protected extern static string UP_CBService_get_peripheral(string objUuid);
		[DllImport ("__Internal", EntryPoint = "UP_CBService_get_UUID")]
		protected extern static string UP_CBService_get_UUID(string objUuid);
		static CBService () {
			if (_BluetoothInit._initialized) {
			}
		}

    /// <summary>
    /// Crates a new bound instance of CBService from a given handle.
    /// </summary>
    public CBService(_IosBaseClass._NewHelper helper) : base(helper) {
    }

    /// <summary>
    /// Crates a new bound instance of CBService from a given handle and uuid.
    /// </summary>
    public CBService(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			// Only this constructor and the parameterless one bind the wrapper to a native object
			// through _Init. The helper-only constructor leaves binding to the caller.
			_Init("CBService", uuid);
    }

    /// <summary>
    /// Crates a new instance of CBService.
    /// </summary>
    public CBService() : base(_IosBaseClass._newHelper) {
			// Allocates and initializes a native CBService. A null or empty reference means
			// allocation failed.
			var uuid = _IosBaseClass.UP_NSObject_alloc_init("CBService");
			if (uuid != null && uuid.Length > 0) {
				_Init("CBService", uuid);
			} else {
				// Leaves the instance unbound with a null _uuid. Native calls that pass Uuid then
				// have no object to act on.
				base._uuid = null;
			}
    }

    /// <summary>
    /// Reports whether creating instances is possible by checking if instances respond to <see langword="selector init"/>.
    /// </summary>
    public static bool ClassExists { get => InstancesRespondToSelector("init"); }

    /// <summary>
    /// <a href="apple-reference-documentation://tsC00l7QqT">Apple reference documentation for characteristics</a>
    /// </summary>
    public virtual object[] characteristics { get => _Serializer._Deserialize(UP_CBService_get_characteristics(Uuid)) as object[]; }

    /// <summary>
    /// <a href="apple-reference-documentation://tsrFDN7QqT">Apple reference documentation for includedServices</a>
    /// </summary>
    public virtual object[] includedServices { get => _Serializer._Deserialize(UP_CBService_get_includedServices(Uuid)) as object[]; }

    /// <summary>
    /// <a href="apple-reference-documentation://tsrKWd7QqT">Apple reference documentation for isPrimary</a>
    /// </summary>
    public virtual bool isPrimary { get => UP_CBService_get_isPrimary(Uuid); }

    /// <summary>
    /// <a href="apple-reference-documentation://tsksVB7QqT">Apple reference documentation for peripheral</a>
    /// </summary>
    public virtual TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral peripheral { get {
      // Each read asks native again and resolves the result through the object cache. No value is
      // stored on this wrapper.
      string resRef = UP_CBService_get_peripheral(Uuid);
      return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral), resRef) as TELREVIK.iOS.Native.CoreBluetooth.CBPeripheral;
    } }

    /// <summary>
    /// <a href="apple-reference-documentation://tsmwYx7QqT">Apple reference documentation for UUID</a>
    /// </summary>
    public virtual TELREVIK.iOS.Native.CoreBluetooth.CBUUID UUID { get {
      string resRef = UP_CBService_get_UUID(Uuid);
      return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreBluetooth.CBUUID), resRef) as TELREVIK.iOS.Native.CoreBluetooth.CBUUID;
    } }

    /// <summary>
    /// Reports whether instances respond to the selector.
    /// </summary>
    /// <param name="selectorName">
    /// The name of the selector to test for. Must not be null.
    /// </param>
    public static bool InstancesRespondToSelector(string selectorName) {
      // The class name is fixed as "CBService", so subclasses also test CBService's selectors, not
      // their own.
      return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CBService", selectorName);
    }
	}
}
