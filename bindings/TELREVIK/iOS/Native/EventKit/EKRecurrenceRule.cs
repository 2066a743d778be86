/*
 * Wraps a native recurrence rule and reads its frequency, interval, day, week, month and position
 * lists, and its end, from native code by the wrapper's id. Lists cross the boundary as encoded
 * strings. Constructors encode each object[] with _Serializer._Serialize, and getters decode with
 * _Serializer._Deserialize and cast to object[]. Objects such as the end cross as ids wrapped by
 * _ObjectCache._Create, and a null end is sent as an empty id. Both constructors take a frequency,
 * an interval and an end, and only one also takes the lists. recurrenceEnd is the only property
 * here with a setter.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	using System.Runtime.InteropServices;
	
	using TELREVIK.iOS.Native.Foundation;
	
	public class EKRecurrenceRule : EKObject
	{
		#region External
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_calendarIdentifier")]
		protected static extern string UP_EKRecurrenceRule_get_calendarIdentifier(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_daysOfTheMonth")]
		protected static extern string UP_EKRecurrenceRule_get_daysOfTheMonth(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_daysOfTheWeek")]
		protected static extern string UP_EKRecurrenceRule_get_daysOfTheWeek(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_daysOfTheYear")]
		protected static extern string UP_EKRecurrenceRule_get_daysOfTheYear(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_firstDayOfTheWeek")]
		protected static extern int UP_EKRecurrenceRule_get_firstDayOfTheWeek(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_frequency")]
		protected static extern int UP_EKRecurrenceRule_get_frequency(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_interval")]
		protected static extern int UP_EKRecurrenceRule_get_interval(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_monthsOfTheYear")]
		protected static extern string UP_EKRecurrenceRule_get_monthsOfTheYear(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_recurrenceEnd")]
		protected static extern string UP_EKRecurrenceRule_get_recurrenceEnd(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_set_recurrenceEnd")]
		protected static extern void UP_EKRecurrenceRule_set_recurrenceEnd(string objUuid, string value);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_setPositions")]
		protected static extern string UP_EKRecurrenceRule_get_setPositions(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_get_weeksOfTheYear")]
		protected static extern string UP_EKRecurrenceRule_get_weeksOfTheYear(string objUuid);
		
		
		/// <summary>
		/// After the class name come nine arguments in the managed constructor's order: frequency
		/// and interval as ints, six lists as encoded strings, and the end as an id string.
		/// </summary>
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_daysOfTheWeek_daysOfTheMonth_monthsOfTheYear_weeksOfTheYear_daysOfTheYear_setPositions_end_")]
		protected static extern string UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_daysOfTheWeek_daysOfTheMonth_monthsOfTheYear_weeksOfTheYear_daysOfTheYear_setPositions_end_(string className, int type, int interval, string days, string monthDays, string months, string weeksOfTheYear, string daysOfTheYear, string setPositions, string end);
		
		[DllImport ("__Internal", EntryPoint="UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_end_")]
		protected static extern string UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_end_(string className, int type, int interval, string end);
		
		#endregion
		#region Constructors

		static EKRecurrenceRule() 
		{
			// Reading this static field makes _PersonalInit's static initialization run first; the
			// if body does nothing.
			if (!_PersonalInit._initialized){}
		}
		
		public EKRecurrenceRule(_IosBaseClass._NewHelper helper): base(helper) 
		{			
		}
		
		public EKRecurrenceRule(_IosBaseClass._NewHelper helper, string uuid) 
			: base(helper)
		{
			// Binds to an existing native object by uuid, under the class name EKRecurrenceRule.
			base._Init("EKRecurrenceRule", uuid);			
		}
		
		public EKRecurrenceRule()
			: base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKRecurrenceRule");
			// A null or empty id from alloc/init leaves _uuid null instead of calling _Init.
			if (uuid != null && uuid.Length > 0)
			{
				base._Init("EKRecurrenceRule", uuid);					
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
		
		public virtual string calendarIdentifier
		{
			get
			{				
				// Native text is returned unchanged.
				return UP_EKRecurrenceRule_get_calendarIdentifier(Uuid);
			}
			
		}
		public virtual object[] daysOfTheMonth
		{
			get
			{		
				string encoded = UP_EKRecurrenceRule_get_daysOfTheMonth(Uuid);											
				// If decoding yields something other than an object[], the as cast returns null
				// instead of throwing.
				return _Serializer._Deserialize(encoded) as object[];	
			}
			
		}
		public virtual object[] daysOfTheWeek
		{
			get
			{		
				string encoded = UP_EKRecurrenceRule_get_daysOfTheWeek(Uuid);											
				// Elements come back typed as object, so callers must cast each one to what
				// _Serializer produced.
				return _Serializer._Deserialize(encoded) as object[];	
			}
			
		}
		public virtual object[] daysOfTheYear
		{
			get
			{		
				string encoded = UP_EKRecurrenceRule_get_daysOfTheYear(Uuid);											
				return _Serializer._Deserialize(encoded) as object[];	
			}
			
		}
		public virtual int firstDayOfTheWeek
		{
			get
			{				
				// A raw int with no enum conversion, unlike frequency below.
				return UP_EKRecurrenceRule_get_firstDayOfTheWeek(Uuid);
			}
			
		}
		public virtual EKRecurrenceFrequency frequency
		{
			get
			{				
				// The cast has no range check, so an unknown native value becomes an unnamed
				// EKRecurrenceFrequency value.
				return (EKRecurrenceFrequency)UP_EKRecurrenceRule_get_frequency(Uuid);			
			}
			
		}
		public virtual int interval
		{
			get
			{				
				// Returned as the native int, with no check made here.
				return UP_EKRecurrenceRule_get_interval(Uuid);
			}
			
		}
		public virtual object[] monthsOfTheYear
		{
			get
			{		
				string encoded = UP_EKRecurrenceRule_get_monthsOfTheYear(Uuid);											
				// Decoded the same way as the other list getters, and null when the decoded value
				// is not an object[].
				return _Serializer._Deserialize(encoded) as object[];	
			}
			
		}
		public virtual EKRecurrenceEnd recurrenceEnd
		{
			get
			{		
				string uuid = UP_EKRecurrenceRule_get_recurrenceEnd(Uuid);											
				// The native getter returns an id, and the cache turns it into an EKRecurrenceEnd
				// wrapper, or null if the cast fails.
				return _ObjectCache._Create(typeof(EKRecurrenceEnd), uuid) as EKRecurrenceEnd;
			}
			set
			{
				// Assigning null sends an empty id rather than a null string to native code.
				UP_EKRecurrenceRule_set_recurrenceEnd(Uuid, value != null ? ((_IosBaseClass)value).Uuid : "");
			}
		}
		public virtual object[] setPositions
		{
			get
			{		
				string encoded = UP_EKRecurrenceRule_get_setPositions(Uuid);											
				// Decoded the same way as the other list getters, and null when the decoded value
				// is not an object[].
				return _Serializer._Deserialize(encoded) as object[];	
			}
			
		}
		public virtual object[] weeksOfTheYear
		{
			get
			{		
				string encoded = UP_EKRecurrenceRule_get_weeksOfTheYear(Uuid);											
				// Decoded the same way as the other list getters, and null when the decoded value
				// is not an object[].
				return _Serializer._Deserialize(encoded) as object[];	
			}
			
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{	
				
			return NSObject.UP_NSObject_instancesRespondToSelector("EKRecurrenceRule", selectorName);

		}
		
		/// <summary>
		/// Each list is encoded on its own call, so a null list is passed to _Serializer._Serialize
		/// as null and whatever it returns goes to native code.
		/// </summary>
		public EKRecurrenceRule(EKRecurrenceFrequency type, int interval, object[] days, object[] monthDays, object[] months, object[] weeksOfTheYear, object[] daysOfTheYear, object[] setPositions, EKRecurrenceEnd end)
			: base(_IosBaseClass._newHelper)
		{			
			// The enum goes over as its int value, and a null end becomes an empty id.
			string uuid = UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_daysOfTheWeek_daysOfTheMonth_monthsOfTheYear_weeksOfTheYear_daysOfTheYear_setPositions_end_("EKRecurrenceRule", (int)type, interval, _Serializer._Serialize(days), _Serializer._Serialize(monthDays), _Serializer._Serialize(months), _Serializer._Serialize(weeksOfTheYear), _Serializer._Serialize(daysOfTheYear), _Serializer._Serialize(setPositions), end != null ? ((_IosBaseClass)end).Uuid : "");			
			// A null or empty id means native creation failed, and the wrapper is left with _uuid
			// null.
			if (uuid != null && uuid.Length > 0)			
				base._Init("EKRecurrenceRule", uuid);
			else
				_uuid = null;
		}				
		
		/// <summary>
		/// Sends only frequency, interval and end, through a separate native entry point that takes
		/// no lists.
		/// </summary>
		public EKRecurrenceRule(EKRecurrenceFrequency type, int interval, EKRecurrenceEnd end)
			: base(_IosBaseClass._newHelper)
		{			
			// The enum goes over as its int value, and a null end becomes an empty id.
			string uuid = UP_EKRecurrenceRule_alloc_initRecurrenceWithFrequency_interval_end_("EKRecurrenceRule", (int)type, interval, end != null ? ((_IosBaseClass)end).Uuid : "");			
			// A null or empty id means native creation failed, and the wrapper is left with _uuid
			// null.
			if (uuid != null && uuid.Length > 0)			
				base._Init("EKRecurrenceRule", uuid);
			else
				_uuid = null;
		}				
		
		
	}
}
