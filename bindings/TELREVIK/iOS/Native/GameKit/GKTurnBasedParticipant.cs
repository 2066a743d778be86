/*
 * Wraps a native GKTurnBasedParticipant by uuid, adopting an existing object through the
 * two-argument constructor or allocating a new one.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// A player taking part in a turn-based match.
  /// </summary>
  public class GKTurnBasedParticipant : NSObject {
    static GKTurnBasedParticipant() {
      // Reading the flag triggers _GameKitInit's static constructor ahead of any participant.
      if (_GameKitInit._initialized) {}
    }

    public GKTurnBasedParticipant(_IosBaseClass._NewHelper helper) : base(helper) {}

    public GKTurnBasedParticipant(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
      _Init("GKTurnBasedParticipant", uuid);
    }

    public GKTurnBasedParticipant() : base(_IosBaseClass._newHelper) {
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("GKTurnBasedParticipant");
      if (uuid != null && uuid.Length > 0) {
        _Init("GKTurnBasedParticipant", uuid);
      } else {
        // A null or empty native id leaves this wrapper unbound and unregistered.
        _uuid = null;
      }
    }
  }
}
