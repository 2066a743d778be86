namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Values match the native enumeration, since the bindings cast it to and from its number.
  /// </summary>
  public enum GKTurnBasedMatchStatus {
    Unknown = 0,
    Open = 1,
    Ended = 2,
    Matching = 3
  }
}
