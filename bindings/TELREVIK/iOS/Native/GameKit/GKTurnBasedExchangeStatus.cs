namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Values match the native enumeration, since the bindings cast it to and from its number.
  /// </summary>
  public enum GKTurnBasedExchangeStatus {
    Unknown = 0,
    Active = 1,
    Complete = 2,
    Resolved = 3,
    Canceled = 4
  }
}
