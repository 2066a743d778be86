using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using _ObjectCache = TELREVIK.iOS.Native.Internals._ObjectCache;

namespace TELREVIK.iOS.Native.CoreBluetooth
{
  /// <summary>
  /// TELREVIK wrapper for Apple's native CBDescriptor class.
  /// </summary>
  /// <remarks>
  /// *Binding Source*: ios-sharp/src/CoreBluetooth/Bindings/CBDescriptor.cs
  ///
  /// *Apple Documentation*: <a href="https://developer.apple.com/library/ios/documentation/CoreBluetooth/Reference/CBDescriptor_Class/index.html">CB Descriptor Class Reference</a>
  /// </remarks>
  public class CBDescriptor : NSObject
  {

    [DllImport("__Internal")]
    protected static extern string UP_CBDescriptor_get_characteristic(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_CBDescriptor_get_UUID(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_CBDescriptor_get_value(string objUuid);


    /// <summary>
    /// The field read forces _BluetoothInit to initialize before this class is first used.
    /// </summary>
    static CBDescriptor()
    {
      if (_BluetoothInit._initialized) {
        // no-op, just trigger the static constructors
      }
    }

    public CBDescriptor(_IosBaseClass._NewHelper helper) : base(helper)
    { // not for direct instantiation
      // constructor implemented as no-op
    }

    public CBDescriptor(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
    {
      this._Init("CBDescriptor", uuid);
    }

    // An STI type we can use to alloc/init.
    public CBDescriptor()
      : base(_IosBaseClass._newHelper)
    {
      // Just like we can instantiate in iOS with:
      //   CBDescriptor* obj = [[CBDescriptor alloc] init];
      //
      // We can instantiate from C# like this:
      //   CBDescriptor obj = new CBDescriptor();
      var uuid = _IosBaseClass.UP_NSObject_alloc_init("CBDescriptor");
      // A null or empty result from alloc_init leaves the instance unbound, with _uuid set to
      // null.
      if (uuid != null && uuid.Length > 0)
        this._Init("CBDescriptor", uuid);
      else
        _uuid = null;
    }

    /// <summary>
    /// True when native CBDescriptor instances respond to init.
    /// </summary>
    public static new bool ClassExists
    {
      get {
        return InstancesRespondToSelector("init");
      }
    }

    public virtual CBCharacteristic characteristic
    {
      get {
        var result = UP_CBDescriptor_get_characteristic(this.Uuid);
        return _ObjectCache._Create(typeof(CBCharacteristic), result) as CBCharacteristic;
      }
    }

    public virtual CBUUID UUID
    {
      get {
        var result = UP_CBDescriptor_get_UUID(this.Uuid);
        return _ObjectCache._Create(typeof(CBUUID), result) as CBUUID;
      }
    }

    /// <summary>
    /// Unlike CBCharacteristic.value, this is not wrapped as NSData. The caller gets whatever the
    /// deserializer produces and must check its type.
    /// </summary>
    public virtual object value
    {
      get {
        return _Serializer._Deserialize(UP_CBDescriptor_get_value(this.Uuid));
      }
    }

    public static bool InstancesRespondToSelector(string selectorName)
    {
      return NSObject.UP_NSObject_instancesRespondToSelector("CBDescriptor", selectorName);
    }

  }
}
