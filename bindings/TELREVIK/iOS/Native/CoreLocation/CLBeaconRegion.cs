/*
 * Wraps a native beacon region addressed by its identifier string. Each constructor calls a
 * different native allocate-and-init function: UUID only, UUID with major, or UUID with major and
 * minor. Each binds the wrapper only when a non-empty identifier comes back, and otherwise leaves
 * _uuid null. Properties forward to native getters and one setter. PeripheralData turns a
 * serialized native result into a dictionary.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.CustomMarshalers;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{
  public class CLBeaconRegion : CLRegion
  {
    #region externs

    [DllImport("__Internal")]
    protected static extern double UP_CLBeaconRegion_get_major(string objUuid);

    [DllImport("__Internal")]
    protected static extern double UP_CLBeaconRegion_get_minor(string objUuid);

    [DllImport("__Internal")]
    protected static extern bool UP_CLBeaconRegion_get_notifyEntryStateOnDisplay(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_CLBeaconRegion_set_notifyEntryStateOnDisplay(string objUuid, bool value);

    [DllImport("__Internal")]
    protected static extern string UP_CLBeaconRegion_get_proximityUUID(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_CLBeaconRegion_alloc_initWithProximityUUID_identifier_(string className, string proximityUUID, string identifier);

    [DllImport("__Internal")]
    protected static extern string UP_CLBeaconRegion_alloc_initWithProximityUUID_major_identifier_(string className, string proximityUUID, uint major, string identifier);

    [DllImport("__Internal")]
    protected static extern string UP_CLBeaconRegion_alloc_initWithProximityUUID_major_minor_identifier_(string className, string proximityUUID, uint major, uint minor, string identifier);

    [DllImport("__Internal")]
    protected static extern string UP_CLBeaconRegion_peripheralDataWithMeasuredPower_(string objUuid, double measuredPower);

    #endregion

    #region constructors

    static CLBeaconRegion()
    {
      // Reading the flag forces _PersonalInit's static initialization; the empty branch is
      // intentional.
      if (!_PersonalInit._initialized) {} // Ensure init before use
    }

    public CLBeaconRegion(_IosBaseClass._NewHelper helper) : base(helper)
    {
    }

    public CLBeaconRegion(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
    {
      _Init("CLBeaconRegion", uuid);
    }

    public CLBeaconRegion() : base(_newHelper)
    {
      // Plain init without a proximity UUID; failure is signalled by a null or empty identifier.
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLBeaconRegion");
      if (uuid != null && uuid.Length > 0)
      {
        _Init("CLBeaconRegion", uuid);
      }
      else
      {
        _uuid = null;
      }
    }

    #endregion

    public static bool ClassExists
    {
      get { return InstancesRespondToSelector("init"); }
    }

    #region properties

    /// <summary>
    /// Read back as double, although the constructors take major and minor as uint.
    /// </summary>
    public virtual double major
    {
      get { return UP_CLBeaconRegion_get_major(Uuid); }
    }

    public virtual double minor
    {
      get { return UP_CLBeaconRegion_get_minor(Uuid); }
    }

    /// <summary>
    /// The only writable property; the value goes straight to the native object.
    /// </summary>
    public virtual bool notifyEntryStateOnDisplay
    {
      get { return UP_CLBeaconRegion_get_notifyEntryStateOnDisplay(Uuid); }
      set { UP_CLBeaconRegion_set_notifyEntryStateOnDisplay(Uuid, value); }
    }

    public virtual NSUUID proximityUUID
    {
      get { return _ObjectCache._Create(typeof (NSUUID), UP_CLBeaconRegion_get_proximityUUID(Uuid)) as NSUUID; }
    }

    #endregion

    public CLBeaconRegion(NSUUID proximityUUID, string identifier) : base(_newHelper)
    {
      // A null proximityUUID is sent as an empty string; the identifier string is passed
      // unchanged.
      string uuid = UP_CLBeaconRegion_alloc_initWithProximityUUID_identifier_("CLBeaconRegion", proximityUUID != null ? proximityUUID.Uuid : "",  identifier);
      if (uuid != null && uuid.Length > 0)
      {
        _Init("CLBeaconRegion", uuid);
      }
      else
      {
        _uuid = null;
      }
    }

    public CLBeaconRegion(NSUUID proximityUUID, uint major, string identifier) : base(_newHelper)
    {
      // Same binding rule as the UUID-only constructor, with major passed as an unsigned value.
      string uuid = UP_CLBeaconRegion_alloc_initWithProximityUUID_major_identifier_("CLBeaconRegion", proximityUUID != null ? proximityUUID.Uuid : "", major, identifier);
      if (uuid != null && uuid.Length > 0)
      {
        _Init("CLBeaconRegion", uuid);
      }
      else
      {
        _uuid = null;
      }
    }

    public CLBeaconRegion(NSUUID proximityUUID, uint major, uint minor, string identifier) : base(_newHelper)
    {
      // Same binding rule again; both major and minor are passed as unsigned values.
      string uuid = UP_CLBeaconRegion_alloc_initWithProximityUUID_major_minor_identifier_("CLBeaconRegion", proximityUUID != null ? proximityUUID.Uuid : "", major, minor, identifier);
      if (uuid != null && uuid.Length > 0)
      {
        _Init("CLBeaconRegion", uuid);
      }
      else
      {
        _uuid = null;
      }
    }

    public static bool InstancesRespondToSelector(string selectorName)
    {
      // Checks selector support on the native class named "CLBeaconRegion".
      return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CLBeaconRegion", selectorName);
    }

    public virtual Dictionary<object, object> PeripheralData(double measuredPower)
    {
      // The native side returns serialized data; the result is null if it does not deserialize to
      // a Dictionary<object, object>.
      return _Serializer._Deserialize(UP_CLBeaconRegion_peripheralDataWithMeasuredPower_(Uuid, measuredPower)) as Dictionary<object, object>;
    }
  }
}
