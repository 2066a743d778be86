namespace TELREVIK.iOS.Native.MultipeerConnectivity
{
    /// <summary>
    /// Values match the native enumeration, since the bindings cast it to and from its number.
    /// </summary>
    public enum MCEncryptionPreference
    {
        Optional = 0,
        Required = 1,
        None = 2
    }
}
