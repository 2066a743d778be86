namespace TELREVIK.iOS.Native.Accounts {
    /// <summary>
    /// Values match the native enumeration, since the bindings cast it to and from its number.
    /// </summary>
    public enum ACAccountCredentialRenewResult {
        Renewed = 0,
        Rejected = 1,
        Failed = 2
    }
}
