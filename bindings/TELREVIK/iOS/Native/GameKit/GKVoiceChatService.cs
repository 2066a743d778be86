/*
 * Wraps a native GKVoiceChatService by uuid, either adopting an existing native object or
 * allocating a new one.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// The voice chat service a GKVoiceChatClient talks through.
  /// </summary>
  public class GKVoiceChatService : NSObject {
    static GKVoiceChatService() {
      // Reading the flag triggers _GameKitInit's static constructor first.
      if (_GameKitInit._initialized) {}
    }

    public GKVoiceChatService(_IosBaseClass._NewHelper helper) : base(helper) {}

    /// <summary>
    /// _ObjectCache._Create builds wrappers through this constructor, and _Init registers this
    /// instance for the uuid.
    /// </summary>
    public GKVoiceChatService(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
      _Init("GKVoiceChatService", uuid);
    }

    public GKVoiceChatService() : base(_IosBaseClass._newHelper) {
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("GKVoiceChatService");
      if (uuid != null && uuid.Length > 0) {
        _Init("GKVoiceChatService", uuid);
      } else {
        _uuid = null;
      }
    }
  }
}
