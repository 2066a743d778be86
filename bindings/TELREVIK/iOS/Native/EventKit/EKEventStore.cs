/*
 * Wraps a native event store. Unlike the EventKit item classes, it derives directly from NSObject,
 * so it has no Refresh method.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	/// <summary>
	/// The calendar database that events and reminders belong to.
	/// </summary>
	public class EKEventStore : NSObject
	{
		static EKEventStore()
		{
			if (_PersonalInit._initialized) {}
		}

		public EKEventStore(_IosBaseClass._NewHelper helper) : base(helper) {}

		public EKEventStore(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// Attaches this wrapper to the existing native store whose handle is given, recording
			// it under the class name EKEventStore.
			_Init("EKEventStore", uuid);
		}

		public EKEventStore() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKEventStore");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("EKEventStore", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
	}
}
