/*
 * Wraps a native GKMatch by its uuid, either adopting an existing native object or allocating a
 * new one.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// A multiplayer match found by the matchmaker.
  /// </summary>
  public class GKMatch : NSObject {
    static GKMatch() {
      // Reading this field forces _GameKitInit's static constructor to run before any GKMatch is
      // used.
      if (_GameKitInit._initialized) {}
    }

    public GKMatch(_IosBaseClass._NewHelper helper) : base(helper) {}

    public GKMatch(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
      _Init("GKMatch", uuid);
    }

    public GKMatch() : base(_IosBaseClass._newHelper) {
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("GKMatch");
      if (uuid != null && uuid.Length > 0) {
        _Init("GKMatch", uuid);
      } else {
        _uuid = null;
      }
    }
  }
}
