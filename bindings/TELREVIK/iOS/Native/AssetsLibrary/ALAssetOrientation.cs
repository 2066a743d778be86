namespace TELREVIK.iOS.Native.AssetsLibrary
{
	/// <summary>
	/// Values match the native enumeration, since the bindings cast it to and from its number.
	/// </summary>
	public enum ALAssetOrientation
	{
		Up = 0,
		Down = 1,
		Left = 2,
		Right = 3,
		UpMirrored = 4,
		DownMirrored = 5,
		LeftMirrored = 6,
		RightMirrored = 7
	}
}
