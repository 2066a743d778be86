namespace TELREVIK.iOS.Native.AssetsLibrary
{
	/// <summary>
	/// Values match the native enumeration, since the bindings cast it to and from its number.
	/// </summary>
	public enum ALAuthorizationStatus
	{
		NotDetermined = 0,
		Restricted = 1,
		Denied = 2,
		Authorized = 3
	}
}
