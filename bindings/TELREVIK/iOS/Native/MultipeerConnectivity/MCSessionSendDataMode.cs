namespace TELREVIK.iOS.Native.MultipeerConnectivity
{
    /// <summary>
    /// Values match the native enumeration, since the bindings cast it to and from its number.
    /// </summary>
    public enum MCSessionSendDataMode
    {
        Reliable = 0,
        Unreliable = 1
    }
}
