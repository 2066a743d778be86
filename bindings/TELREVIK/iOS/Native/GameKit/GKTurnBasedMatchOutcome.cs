namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Values match the native enumeration, since the bindings cast it to and from its number.
  /// </summary>
  public enum GKTurnBasedMatchOutcome {
    None = 0,
    Quit = 1,
    Won = 2,
    Lost = 3,
    Tied = 4,
    TimeExpired = 5,
    First = 6,
    Second = 7,
    Third = 8,
    Fourth = 9,
    CustomRange = 0x00FF0000
  }
}
