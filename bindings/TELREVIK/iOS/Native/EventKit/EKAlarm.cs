/*
 * Wraps a native alarm beneath EKObject, so it inherits Refresh; apart from its three constructors
 * it adds no members.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	/// <summary>
	/// An alarm of a calendar item.
	/// </summary>
	public class EKAlarm : EKObject
	{
		static EKAlarm()
		{
			if (_PersonalInit._initialized) {}
		}

		public EKAlarm(_IosBaseClass._NewHelper helper) : base(helper) {}

		public EKAlarm(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKAlarm", uuid);
		}

		public EKAlarm() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKAlarm");
			// On a null or empty handle from allocation, _uuid is left null and the wrapper is
			// unbound.
			if (uuid != null && uuid.Length > 0)
			{
				_Init("EKAlarm", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
	}
}
