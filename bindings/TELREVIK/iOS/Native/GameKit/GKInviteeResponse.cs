namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Values match the native enumeration, since the bindings cast it to and from its number.
  /// </summary>
  public enum GKInviteeResponse {
    Accepted = 0,
    Declined = 1,
    Failed = 2,
    Incompatible = 3,
    UnableToConnect = 4,
    NoAnswer = 5
  }
}
