/*
 * Base wrapper for EventKit items such as EKAlarm and EKCalendar. It adds Refresh, which passes
 * this object's handle to native code and returns native code's bool result.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.EventKit
{
	/// <summary>
	/// Base of the EventKit objects.
	/// </summary>
	public class EKObject : NSObject
	{
		static EKObject()
		{
			if (_PersonalInit._initialized) {}
		}

		public EKObject(_IosBaseClass._NewHelper helper) : base(helper) {}

		public EKObject(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKObject", uuid);
		}

		public EKObject() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKObject");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("EKObject", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

		[DllImport("__Internal")]
		protected static extern bool UP_EKObject_refresh(string objUuid);

		/// <summary>
		/// Subclasses inherit this method, so the native call receives the handle of whichever
		/// object the wrapper is bound to.
		/// </summary>
		public virtual bool Refresh()
		{
			return UP_EKObject_refresh(Uuid);
		}
	}
}
