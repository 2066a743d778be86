/*
 * Wraps a native match invitation by handle; apart from the GameKit static initialization hook and
 * the three constructors, it has no members of its own.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// An invitation to a match from another player.
  /// </summary>
  public class GKInvite : NSObject {
    static GKInvite() {
      if (_GameKitInit._initialized) {}
    }

    public GKInvite(_IosBaseClass._NewHelper helper) : base(helper) {}

    public GKInvite(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
      _Init("GKInvite", uuid);
    }

    /// <summary>
    /// If allocation returns no handle, the wrapper stays unbound with a null _uuid.
    /// </summary>
    public GKInvite() : base(_IosBaseClass._newHelper) {
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("GKInvite");
      if (uuid != null && uuid.Length > 0) {
        _Init("GKInvite", uuid);
      } else {
        _uuid = null;
      }
    }
  }
}
