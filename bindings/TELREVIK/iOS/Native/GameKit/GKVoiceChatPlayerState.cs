namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Values match the native enumeration, since the bindings cast it to and from its number.
  /// </summary>
  public enum GKVoiceChatPlayerState {
    Connected = 0,
    Disconnected = 1,
    Speaking = 2,
    Silent = 3,
    Connecting = 4
  }
}
