namespace TELREVIK.iOS.Native.MultipeerConnectivity
{
    /// <summary>
    /// Values match the native enumeration, since the bindings cast it to and from its number.
    /// </summary>
    public enum MCSessionState
    {
        NotConnected = 0,
        Connecting = 1,
        Connected = 2
    }
}
