/*
 * A single string constant whose text matches its identifier, kCLErrorUserInfoAlternateRegionKey.
 */
namespace TELREVIK.iOS.Native.CoreLocation
{
	public static class CoreLocationConstants
	{
		public const string kCLErrorUserInfoAlternateRegionKey  = "kCLErrorUserInfoAlternateRegionKey";
	}
}
