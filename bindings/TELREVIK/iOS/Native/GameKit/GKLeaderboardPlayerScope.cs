namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Values match the native enumeration, since the bindings cast it to and from its number.
  /// </summary>
  public enum GKLeaderboardPlayerScope {
    GlobalPlayerScope = 0,
    FriendsOnlyPlayerScope = 1
  }
}
