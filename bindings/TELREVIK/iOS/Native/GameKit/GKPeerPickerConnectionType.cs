using System;

namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Values match the native enumeration, since the bindings cast it to and from its number.
  /// </summary>
  [Flags]
  public enum GKPeerPickerConnectionType : uint {
    Online = 1,
    Nearby = 2
  }
}
