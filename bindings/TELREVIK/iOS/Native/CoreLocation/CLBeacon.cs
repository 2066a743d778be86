/*
 * Read-only wrapper over a native beacon object, addressed by its identifier string. Each property
 * getter forwards that identifier to one native getter; proximity is cast to CLProximity, and
 * proximityUUID is resolved to an NSUUID wrapper through _ObjectCache.
 */
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{
  public class CLBeacon : NSObject
  {
    #region externs

    [DllImport("__Internal")]
    protected static extern double UP_CLBeacon_get_accuracy(string objUuid);

    [DllImport("__Internal")]
    protected static extern double UP_CLBeacon_get_major(string objUuid);

    [DllImport("__Internal")]
    protected static extern double UP_CLBeacon_get_minor(string objUuid);

    [DllImport("__Internal")]
    protected static extern int UP_CLBeacon_get_proximity(string objUuid);

    [DllImport("__Internal")]
    protected static extern string UP_CLBeacon_get_proximityUUID(string objUuid);

    [DllImport("__Internal")]
    protected static extern int UP_CLBeacon_get_rssi(string objUuid);

    #endregion

    #region constructors

    static CLBeacon()
    {
      if (!_PersonalInit._initialized) {} // Ensure init before use
    }

    public CLBeacon(_IosBaseClass._NewHelper helper) : base(helper)
    {
    }

    public CLBeacon(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
    {
      _Init("CLBeacon", uuid);
    }

    public CLBeacon() : base(_newHelper)
    {
      // Allocates a new native beacon; a null or empty identifier leaves _uuid null.
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLBeacon");
      if (uuid != null && uuid.Length > 0)
      {
        _Init("CLBeacon", uuid);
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

    public virtual double accuracy
    {
      get { return UP_CLBeacon_get_accuracy(Uuid); }
    }

    public virtual double major
    {
      get { return UP_CLBeacon_get_major(Uuid); }
    }

    public virtual double minor
    {
      get { return UP_CLBeacon_get_minor(Uuid); }
    }

    public virtual CLProximity proximity
    {
      // The cast does no range check, so a native value outside CLProximity's members becomes an
      // unnamed enum value.
      get { return (CLProximity)UP_CLBeacon_get_proximity(Uuid); }
    }

    public virtual NSUUID proximityUUID
    {
      // The returned identifier is mapped to a cached wrapper; the "as" cast gives null for any
      // other type.
      get { return _ObjectCache._Create(typeof (NSUUID), UP_CLBeacon_get_proximityUUID(Uuid)) as NSUUID; }
    }

    public virtual int rssi
    {
      get { return UP_CLBeacon_get_rssi(Uuid); }
    }

    #endregion

    public static bool InstancesRespondToSelector(string selectorName)
    {
      // Asks the native runtime whether instances of the class named "CLBeacon" respond to the
      // selector.
      return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CLBeacon", selectorName);
    }
  }
}
