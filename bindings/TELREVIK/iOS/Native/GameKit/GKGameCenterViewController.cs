/*
 * Wraps a native Game Center view controller beneath UINavigationController. The constructors pass
 * only the helper up the UIKit chain, then bind or allocate under the name
 * GKGameCenterViewController.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Base of the achievement and leaderboard view controllers.
  /// </summary>
  public class GKGameCenterViewController : UINavigationController {
    static GKGameCenterViewController() {
      // Reading _GameKitInit._initialized makes that class's static initialization run before this
      // type is used.
      if (_GameKitInit._initialized) {}
    }

    public GKGameCenterViewController(_IosBaseClass._NewHelper helper) : base(helper) {}

    public GKGameCenterViewController(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
      _Init("GKGameCenterViewController", uuid);
    }

    public GKGameCenterViewController() : base(_IosBaseClass._newHelper) {
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("GKGameCenterViewController");
      if (uuid != null && uuid.Length > 0) {
        _Init("GKGameCenterViewController", uuid);
      } else {
        _uuid = null;
      }
    }
  }
}
