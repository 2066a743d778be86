/*
 * Wraps a native calendar as an EKObject, so it inherits Refresh; its constructors either bind an
 * existing handle or allocate a new object.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	/// <summary>
	/// A calendar of events or reminders.
	/// </summary>
	public class EKCalendar : EKObject
	{
		static EKCalendar()
		{
			if (_PersonalInit._initialized) {}
		}

		/// <summary>
		/// Leaves the wrapper unbound: no native object is allocated or attached here.
		/// </summary>
		public EKCalendar(_IosBaseClass._NewHelper helper) : base(helper) {}

		public EKCalendar(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKCalendar", uuid);
		}

		public EKCalendar() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKCalendar");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("EKCalendar", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
	}
}
