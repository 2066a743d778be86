/*
 * Wraps a native GKSession by its uuid, either adopting an existing native object or allocating a
 * fresh one.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// A peer-to-peer session that the peer picker hands over.
  /// </summary>
  public class GKSession : NSObject {
    static GKSession() {
      // Touching this field runs _GameKitInit's static constructor, so GameKit's native setup
      // happens before first use.
      if (_GameKitInit._initialized) {}
    }

    public GKSession(_IosBaseClass._NewHelper helper) : base(helper) {}

    public GKSession(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
      _Init("GKSession", uuid);
    }

    public GKSession() : base(_IosBaseClass._newHelper) {
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("GKSession");
      if (uuid != null && uuid.Length > 0) {
        _Init("GKSession", uuid);
      } else {
        _uuid = null;
      }
    }
  }
}
