/*
 * Wraps a native recurrence day-of-week object through its string id and reads its day and week
 * number back from native code. Instances come from two sources. The constructors allocate a
 * native object and bind its id. The static DayOfWeek factories get an id from native code and
 * wrap it through _ObjectCache._Create. The managed side passes both ints to native code as given,
 * with no range check.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	using System;
	using System.Runtime.InteropServices;
	
	using TELREVIK.iOS.Native.Foundation;
	
	public class EKRecurrenceDayOfWeek : NSObject
	{
		#region External
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceDayOfWeek_dayOfWeek_")]
		protected static extern string UP_EKRecurrenceDayOfWeek_dayOfWeek_(int dayOfTheWeek);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceDayOfWeek_dayOfWeek_weekNumber_")]
		protected static extern string UP_EKRecurrenceDayOfWeek_dayOfWeek_weekNumber_(int dayOfTheWeek, int weekNumber);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceDayOfWeek_get_dayOfTheWeek")]
		protected static extern int UP_EKRecurrenceDayOfWeek_get_dayOfTheWeek(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceDayOfWeek_get_weekNumber")]
		protected static extern int UP_EKRecurrenceDayOfWeek_get_weekNumber(string objUuid);
		
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceDayOfWeek_alloc_initWithDayOfTheWeek_weekNumber_")]
		protected static extern string UP_EKRecurrenceDayOfWeek_alloc_initWithDayOfTheWeek_weekNumber_(string className, int dayOfTheWeek, int weekNumber);
		
		#endregion
		#region Constructors

		static EKRecurrenceDayOfWeek() 
		{
			// Reading this static field makes _PersonalInit's static initialization run first; the
			// if body does nothing.
			if (!_PersonalInit._initialized){}
		}
		
		public EKRecurrenceDayOfWeek(_IosBaseClass._NewHelper helper): base(helper) 
		{			
		}
		
		public EKRecurrenceDayOfWeek(_IosBaseClass._NewHelper helper, string uuid) 
			: base(helper)
		{
			// Binds to an existing native object by uuid, under the class name
			// EKRecurrenceDayOfWeek.
			base._Init("EKRecurrenceDayOfWeek", uuid);			
		}
		
		public EKRecurrenceDayOfWeek()
			: base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKRecurrenceDayOfWeek");
			// A null or empty id from alloc/init leaves _uuid null instead of calling _Init.
			if (uuid != null && uuid.Length > 0)
			{
				base._Init("EKRecurrenceDayOfWeek", uuid);					
			}
			else
			{
				_uuid = null;
			}
		}

		public static bool ClassExists
		{
			// True when instances of the native class respond to init, used to test that the class
			// exists at run time.
			get { return InstancesRespondToSelector("init"); }
		}
		
		#endregion		
		
		public virtual int dayOfTheWeek
		{
			get
			{				
				// Returned as a raw int with no enum conversion.
				return UP_EKRecurrenceDayOfWeek_get_dayOfTheWeek(Uuid);
			}
			
		}
		public virtual int weekNumber
		{
			get
			{				
				return UP_EKRecurrenceDayOfWeek_get_weekNumber(Uuid);
			}
			
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{	
				
			return NSObject.UP_NSObject_instancesRespondToSelector("EKRecurrenceDayOfWeek", selectorName);

		}
		
		/// <summary>
		/// Sends the class name and both values so native code allocates and initializes in one
		/// call. A null or empty id leaves _uuid null, as in the default constructor.
		/// </summary>
		public EKRecurrenceDayOfWeek(int dayOfTheWeek, int weekNumber)
			: base(_IosBaseClass._newHelper)
		{			
			string uuid = UP_EKRecurrenceDayOfWeek_alloc_initWithDayOfTheWeek_weekNumber_("EKRecurrenceDayOfWeek", dayOfTheWeek, weekNumber);			
			if (uuid != null && uuid.Length > 0)			
				base._Init("EKRecurrenceDayOfWeek", uuid);
			else
				_uuid = null;
		}				
		
		/// <summary>
		/// The one-argument form calls its own native entry point, which takes no week number,
		/// instead of passing a default value.
		/// </summary>
		public static EKRecurrenceDayOfWeek DayOfWeek(int dayOfTheWeek)
		{			
			string uuid = UP_EKRecurrenceDayOfWeek_dayOfWeek_(dayOfTheWeek);
			return _ObjectCache._Create(typeof(EKRecurrenceDayOfWeek), uuid) as EKRecurrenceDayOfWeek;


		}
		
		
		/// <summary>
		/// Unlike the constructor with the same two ints, this returns whatever the object cache
		/// builds for the id, or null if that is not an EKRecurrenceDayOfWeek.
		/// </summary>
		public static EKRecurrenceDayOfWeek DayOfWeek(int dayOfTheWeek, int weekNumber)
		{			
			string uuid = UP_EKRecurrenceDayOfWeek_dayOfWeek_weekNumber_(dayOfTheWeek, weekNumber);
			return _ObjectCache._Create(typeof(EKRecurrenceDayOfWeek), uuid) as EKRecurrenceDayOfWeek;


		}
		
		
		
	}
}
