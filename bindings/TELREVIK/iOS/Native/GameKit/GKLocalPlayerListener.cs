using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Listener registered with GKLocalPlayer.RegisterListener.
  /// </summary>
  public class GKLocalPlayerListener : _IosBaseDelegate {

    static GKLocalPlayerListener() {
      if (_GameKitInit._initialized) {}
    }

    /// <summary>
    /// Binds to the native helper class UP_GKLocalPlayerListener.
    /// </summary>
    public GKLocalPlayerListener() : base(_IosBaseClass._newHelper, "UP_GKLocalPlayerListener") {}

    protected GKLocalPlayerListener(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}
  }
}
