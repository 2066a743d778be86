namespace TELREVIK.iOS.Native.Internals
{
	/// <summary>
	/// Named by MapKit's using aliases; no file uses it beyond that.
	/// </summary>
	public class _IosBaseCollection
	{
	}
}
