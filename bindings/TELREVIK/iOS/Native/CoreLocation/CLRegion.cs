/*
 * Wraps a native region by its string handle and asks native code whether a coordinate lies inside
 * it. The coordinate crosses as a _Serializer string, and the answer comes back as a bool.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.CoreLocation
{
	/// <summary>
	/// A monitored region; CLCircularRegion and CLBeaconRegion derive from it.
	/// </summary>
	public class CLRegion : NSObject
	{
		static CLRegion()
		{
			// Reading this static field makes _PersonalInit's static initialization run before
			// CLRegion is used.
			if (_PersonalInit._initialized) {}
		}

		public CLRegion(_IosBaseClass._NewHelper helper) : base(helper) {}

		public CLRegion(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("CLRegion", uuid);
		}

		public CLRegion() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLRegion");
			// A null or empty handle means allocation produced nothing, so the wrapper stays
			// unbound.
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CLRegion", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

		[DllImport("__Internal")]
		protected static extern bool UP_CLRegion_containsCoordinate_(string objUuid, string coordinate);

		public virtual bool ContainsCoordinate(CLLocationCoordinate2D coordinate)
		{
			return UP_CLRegion_containsCoordinate_(Uuid, _Serializer._Serialize(coordinate));
		}
	}
}
