namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Values match the native enumeration, since the bindings cast it to and from its number.
  /// </summary>
  public enum GKLeaderboardTimeScope {
    Today = 0,
    Week = 1,
    AllTime = 2
  }
}
