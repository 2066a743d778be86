/*
 * Wraps a native reminder: a calendar item with a completed flag, a completion date, and start and
 * due date components. Each value is read and written through native calls keyed by the wrapper's
 * id. completionDate crosses as seconds since 1970-01-01 UTC. The setter converts to UTC before
 * subtracting that epoch, and the getter adds the seconds back and converts to local time, so a
 * value comes back as its local-time equivalent. Date components cross as ids wrapped by
 * _ObjectCache._Create, and null is written as an empty id. The static Reminder factory creates
 * reminders tied to an event store.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	using System;
	using System.Runtime.InteropServices;
	
	using TELREVIK.iOS.Native.Foundation;
	
	public class EKReminder : EKCalendarItem
	{
		#region External
				
		/// <summary>
		/// Takes the event store's id and returns the new reminder's id.
		/// </summary>
		[DllImport ("__Internal", EntryPoint="UP_EKReminder_reminderWithEventStore_")]
		protected static extern string UP_EKReminder_reminderWithEventStore_(string eventStore);
		
		[DllImport ("__Internal", EntryPoint="UP_EKReminder_get_completed")]
		protected static extern bool UP_EKReminder_get_completed(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKReminder_set_completed")]
		protected static extern void UP_EKReminder_set_completed(string objUuid, bool value);
		
		[DllImport ("__Internal", EntryPoint="UP_EKReminder_get_completionDate")]
		protected static extern double UP_EKReminder_get_completionDate(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKReminder_set_completionDate")]
		protected static extern void UP_EKReminder_set_completionDate(string objUuid, double value);
		
		[DllImport ("__Internal", EntryPoint="UP_EKReminder_get_dueDateComponents")]
		protected static extern string UP_EKReminder_get_dueDateComponents(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKReminder_set_dueDateComponents")]
		protected static extern void UP_EKReminder_set_dueDateComponents(string objUuid, string value);
		
		[DllImport ("__Internal", EntryPoint="UP_EKReminder_get_startDateComponents")]
		protected static extern string UP_EKReminder_get_startDateComponents(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKReminder_set_startDateComponents")]
		protected static extern void UP_EKReminder_set_startDateComponents(string objUuid, string value);
		
		#endregion
		#region Constructors

		static EKReminder() 
		{
			// Reading this static field makes _PersonalInit's static initialization run first; the
			// if body does nothing.
			if (!_PersonalInit._initialized){}
		}
		
		public EKReminder(_IosBaseClass._NewHelper helper): base(helper) 
		{			
		}
		
		public EKReminder(_IosBaseClass._NewHelper helper, string uuid) 
			: base(helper)
		{
			// Binds to an existing native object by uuid, under the class name EKReminder.
			base._Init("EKReminder", uuid);			
		}
		
		public EKReminder()
			: base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKReminder");
			// A null or empty id from alloc/init leaves _uuid null instead of calling _Init.
			if (uuid != null && uuid.Length > 0)
			{
				base._Init("EKReminder", uuid);					
			}
			else
			{
				_uuid = null;
			}
		}

		public static bool ClassExists
		{
			// Tests that the native class exists by asking whether its instances respond to init.
			get { return InstancesRespondToSelector("init"); }
		}
		
		#endregion		
		
		public virtual bool completed
		{
			get
			{				
				return UP_EKReminder_get_completed(Uuid);
			}
			set
			{				
				// This setter sends only the flag and does not write completionDate itself.
				UP_EKReminder_set_completed(Uuid, value);
			}
		}
		public virtual System.DateTime completionDate
		{
			get
			{
				
				double unixTimestamp = UP_EKReminder_get_completionDate(Uuid);
				
				// The epoch has unspecified kind, which ToLocalTime treats as UTC. For example,
				// 3600 becomes 01:00 UTC on 1970-01-01, shown in the device's time zone.
				System.DateTime returnObject = new System.DateTime(1970,1,1).AddSeconds(unixTimestamp).ToLocalTime();		
				return returnObject;

			}
			set
			{				double timestamp = (value.ToUniversalTime() - new System.DateTime(1970,1,1)).TotalSeconds;
				
				UP_EKReminder_set_completionDate(Uuid, timestamp);
			}
		}
		public virtual NSDateComponents dueDateComponents
		{
			get
			{		
				string uuid = UP_EKReminder_get_dueDateComponents(Uuid);											
				// The native getter returns an id, which the cache wraps as NSDateComponents, or
				// null if the cast fails.
				return _ObjectCache._Create(typeof(NSDateComponents), uuid) as NSDateComponents;
			}
			set
			{
				// Assigning null sends an empty id to native code.
				UP_EKReminder_set_dueDateComponents(Uuid, value != null ? ((_IosBaseClass)value).Uuid : "");
			}
		}
		public virtual NSDateComponents startDateComponents
		{
			get
			{		
				string uuid = UP_EKReminder_get_startDateComponents(Uuid);											
				// Same id-to-wrapper path as dueDateComponents.
				return _ObjectCache._Create(typeof(NSDateComponents), uuid) as NSDateComponents;
			}
			set
			{
				// Assigning null sends an empty id to native code.
				UP_EKReminder_set_startDateComponents(Uuid, value != null ? ((_IosBaseClass)value).Uuid : "");
			}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{	
				
			return NSObject.UP_NSObject_instancesRespondToSelector("EKReminder", selectorName);

		}		
		
		public static EKReminder Reminder(EKEventStore eventStore)
		{						
			// A null store is sent as an empty id. The returned id goes through the object cache,
			// and the result is null if the wrapper is not an EKReminder.
			string uuid = UP_EKReminder_reminderWithEventStore_(eventStore != null ? ((_IosBaseClass)eventStore).Uuid : "");
			return _ObjectCache._Create(typeof(EKReminder), uuid) as EKReminder;


		}
		
		
		
	}
}
