/*
 * Wraps a native recurrence end, which stops a rule either at a date or after a number of
 * occurrences. Dates cross the native boundary as a double count of seconds since 1970-01-01 UTC.
 * RecurrenceEnd(DateTime) converts to UTC before subtracting that epoch, and endDate adds the
 * seconds back and converts to local time. Both static factories wrap the returned id through
 * _ObjectCache._Create.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	using System;
	using System.Runtime.InteropServices;
	
	using TELREVIK.iOS.Native.Foundation;
	
	public class EKRecurrenceEnd : NSObject
	{
		#region External
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceEnd_recurrenceEndWithEndDate_")]
		protected static extern string UP_EKRecurrenceEnd_recurrenceEndWithEndDate_(double endDate);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceEnd_recurrenceEndWithOccurrenceCount_")]
		protected static extern string UP_EKRecurrenceEnd_recurrenceEndWithOccurrenceCount_(uint occurrenceCount);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceEnd_get_endDate")]
		protected static extern double UP_EKRecurrenceEnd_get_endDate(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceEnd_get_occurrenceCount")]
		protected static extern uint UP_EKRecurrenceEnd_get_occurrenceCount(string objUuid);
		
		
		#endregion
		#region Constructors

		static EKRecurrenceEnd() 
		{
			// Reading this static field makes _PersonalInit's static initialization run first; the
			// if body does nothing.
			if (!_PersonalInit._initialized){}
		}
		
		public EKRecurrenceEnd(_IosBaseClass._NewHelper helper): base(helper) 
		{			
		}
		
		public EKRecurrenceEnd(_IosBaseClass._NewHelper helper, string uuid) 
			: base(helper)
		{
			base._Init("EKRecurrenceEnd", uuid);			
		}
		
		public EKRecurrenceEnd()
			: base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKRecurrenceEnd");
			// A null or empty id from alloc/init leaves _uuid null instead of calling _Init.
			if (uuid != null && uuid.Length > 0)
			{
				base._Init("EKRecurrenceEnd", uuid);					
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
		
		public virtual System.DateTime endDate
		{
			get
			{
				
				double unixTimestamp = UP_EKRecurrenceEnd_get_endDate(Uuid);
				
				// new DateTime(1970,1,1) has unspecified kind, which ToLocalTime treats as UTC.
				// For example, 86400 becomes 1970-01-02 00:00 UTC and is then shifted to the
				// device's time zone.
				System.DateTime returnObject = new System.DateTime(1970,1,1).AddSeconds(unixTimestamp).ToLocalTime();		
				return returnObject;

			}
			
		}
		public virtual uint occurrenceCount
		{
			get
			{				
				// Returned as a uint, so a negative count cannot come back through this property.
				return UP_EKRecurrenceEnd_get_occurrenceCount(Uuid);
			}
			
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{	
				
			return NSObject.UP_NSObject_instancesRespondToSelector("EKRecurrenceEnd", selectorName);

		}		
		
		public static EKRecurrenceEnd RecurrenceEnd(System.DateTime endDate)
		{		
			// ToUniversalTime treats an unspecified-kind value as local. A UTC value of 1970-01-01
			// 01:00 gives 3600.0, and the double keeps fractional seconds.
			double timestamp = (endDate.ToUniversalTime() - new System.DateTime(1970,1,1)).TotalSeconds;
			
			string uuid = UP_EKRecurrenceEnd_recurrenceEndWithEndDate_(timestamp);
			return _ObjectCache._Create(typeof(EKRecurrenceEnd), uuid) as EKRecurrenceEnd;


		}
		
		
		
		/// <summary>
		/// The uint parameter keeps negative counts out; zero is passed on unchanged.
		/// </summary>
		public static EKRecurrenceEnd RecurrenceEnd(uint occurrenceCount)
		{			
			string uuid = UP_EKRecurrenceEnd_recurrenceEndWithOccurrenceCount_(occurrenceCount);
			return _ObjectCache._Create(typeof(EKRecurrenceEnd), uuid) as EKRecurrenceEnd;


		}
		
		
		
	}
}
