namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Values match the native enumeration, since the bindings cast it to and from its number.
  /// </summary>
  public enum GKMatchType : uint {
    PeerToPeer = 0,
    Hosted = 1,
    TurnBased = 2
  }
}
