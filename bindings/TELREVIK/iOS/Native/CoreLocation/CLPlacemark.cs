using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.CoreLocation
{
	/// <summary>
	/// A geocoded place; MapKit's MKPlacemark derives from it.
	/// </summary>
	public class CLPlacemark : NSObject
	{
		static CLPlacemark()
		{
			if (_PersonalInit._initialized) {}
		}

		public CLPlacemark(_IosBaseClass._NewHelper helper) : base(helper) {}

		public CLPlacemark(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("CLPlacemark", uuid);
		}

		public CLPlacemark() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLPlacemark");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CLPlacemark", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

		/// <summary>
		/// Allocates an object of the named class, initialized from the placemark with that uuid, and
		/// returns the new object's uuid.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_CLPlacemark_alloc_initWithPlacemark_(string className, string placemark);
	}
}
