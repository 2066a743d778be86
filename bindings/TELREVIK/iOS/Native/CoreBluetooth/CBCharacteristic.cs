/*
 * Wraps a native characteristic object identified by the string handle Uuid. Each getter passes
 * that handle to a native function and converts the result: it deserializes collections, casts an
 * int to CBCharacteristicProperties, or gets wrapper objects through _ObjectCache._Create. The
 * static constructor touches _BluetoothInit so that class's static setup runs before any native
 * call.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using _ObjectCache = TELREVIK.iOS.Native.Internals._ObjectCache;

namespace TELREVIK.iOS.Native.CoreBluetooth
{
  /// <summary>
  /// TELREVIK wrapper for Apple's native CBCharacteristic class.
  /// </summary>
  /// <remarks>
  /// *Binding Source*: ios-sharp/src/CoreBluetooth/Bindings/CBCharacteristic.cs
  ///
  /// *Apple Documentation*: <a href="https://developer.apple.com/library/ios/documentation/CoreBluetooth/Reference/CBCharacteristic_Class/index.html">CB Characteristic Class Reference</a>
  /// </remarks>
  public class CBCharacteristic : NSObject
  {

    [DllImport("__Internal")]
    protected static extern string UP_CBCharacteristic_get_descriptors(string objUuid);

    [DllImport("__Internal")]
    protected static extern bool UP_CBCharacteristic_get_isBroadcasted(string objUuid);

    [DllImport("__Internal")]
    protected static extern bool UP_CBCharacteristic_get_isNotifying(string objUuid);

    [DllImport("__Internal")]
    protected static extern int UP_CBCharacteristic_get_properties(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_CBCharacteristic_get_service(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_CBCharacteristic_get_UUID(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_CBCharacteristic_get_value(string objUuid);


    static CBCharacteristic()
    {
      // Reading the flag only forces _BluetoothInit's static constructor to run, so the branch is
      // left empty.
      if (_BluetoothInit._initialized) {
        // no-op, just trigger the static constructors
      }
    }

    /// <summary>
    /// Calls no _Init, so this instance is not bound to any native object.
    /// </summary>
    public CBCharacteristic(_IosBaseClass._NewHelper helper) : base(helper)
    { // not for direct instantiation
      // constructor implemented as no-op
    }

    /// <summary>
    /// Binds this wrapper to an existing native object whose handle is given in uuid.
    /// </summary>
    public CBCharacteristic(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
    {
      this._Init("CBCharacteristic", uuid);
    }

    // An STI type we can use to alloc/init.
    public CBCharacteristic()
      : base(_IosBaseClass._newHelper)
    {
      // Just like we can instantiate in iOS with:
      //   CBCharacteristic* obj = [[CBCharacteristic alloc] init];
      //
      // We can instantiate from C# like this:
      //   CBCharacteristic obj = new CBCharacteristic();
      var uuid = _IosBaseClass.UP_NSObject_alloc_init("CBCharacteristic");
      // A null or empty handle means native alloc/init produced nothing, so _uuid is set to null
      // instead of calling _Init.
      if (uuid != null && uuid.Length > 0)
        this._Init("CBCharacteristic", uuid);
      else
        _uuid = null;
    }

    public static new bool ClassExists
    {
      get {
        // The class counts as present when its instances respond to init, which is checked
        // natively by class name.
        return InstancesRespondToSelector("init");
      }
    }

    public virtual object[] descriptors
    {
      get {
        // The result is null if the deserialized value is not an object array.
        return _Serializer._Deserialize(UP_CBCharacteristic_get_descriptors(this.Uuid)) as object[];
      }
    }

    public virtual bool isBroadcasted
    {
      get {
        return UP_CBCharacteristic_get_isBroadcasted(this.Uuid);
      }
    }

    public virtual bool isNotifying
    {
      get {
        return UP_CBCharacteristic_get_isNotifying(this.Uuid);
      }
    }

    public virtual CBCharacteristicProperties properties
    {
      get {
        int result = UP_CBCharacteristic_get_properties(this.Uuid);
        // The cast keeps any bits that have no named enum member, so combined flags come through
        // unchanged.
        return (CBCharacteristicProperties) result;
      }
    }

    public virtual CBService service
    {
      get {
        var result = UP_CBCharacteristic_get_service(this.Uuid);
        // The result is null whenever _Create returns something other than a CBService.
        return _ObjectCache._Create(typeof(CBService), result) as CBService;
      }
    }

    public virtual CBUUID UUID
    {
      get {
        var result = UP_CBCharacteristic_get_UUID(this.Uuid);
        return _ObjectCache._Create(typeof(CBUUID), result) as CBUUID;
      }
    }

    public virtual NSData value
    {
      get {
        var result = UP_CBCharacteristic_get_value(this.Uuid);
        return _ObjectCache._Create(typeof(NSData), result) as NSData;
      }
    }

    public static bool InstancesRespondToSelector(string selectorName)
    {
      // Uses the fixed native class name, so a subclass calling this still checks
      // CBCharacteristic.
      return NSObject.UP_NSObject_instancesRespondToSelector("CBCharacteristic", selectorName);
    }

  }
}
