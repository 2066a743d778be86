namespace TELREVIK.iOS.Native.GameKit {
  /// <summary>
  /// Values match the native enumeration, since the bindings cast it to and from its number.
  /// </summary>
  public enum GKPhotoSize {
    Small = 0,
    Normal = 1
  }
}
