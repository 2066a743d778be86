/*
 * Wraps a native calendar source and reads its calendars, identifier, type and title from native
 * code by the wrapper's id. Calendar lists arrive as encoded strings that _Serializer decodes into
 * object[]. The calendars property returns every calendar, and Calendars returns those for one
 * entity type. Scalar values come back directly, with the source type cast from an int.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	using System;
	using System.Runtime.InteropServices;
	
	using TELREVIK.iOS.Native.Foundation;
	
	public class EKSource : EKObject
	{
		#region External
		
		[DllImport ("__Internal", EntryPoint="UP_EKSource_get_calendars")]
		protected static extern string UP_EKSource_get_calendars(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKSource_get_sourceIdentifier")]
		protected static extern string UP_EKSource_get_sourceIdentifier(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKSource_get_sourceType")]
		protected static extern int UP_EKSource_get_sourceType(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKSource_get_title")]
		protected static extern string UP_EKSource_get_title(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKSource_calendarsForEntityType_")]
		protected static extern string UP_EKSource_calendarsForEntityType_(string objUuid, int entityType);
		
		#endregion
		#region Constructors

		static EKSource() 
		{
			// Reading this static field makes _PersonalInit's static initialization run first; the
			// if body does nothing.
			if (!_PersonalInit._initialized){}
		}
		
		public EKSource(_IosBaseClass._NewHelper helper): base(helper) 
		{			
		}
		
		public EKSource(_IosBaseClass._NewHelper helper, string uuid) 
			: base(helper)
		{
			// Binds to an existing native object by uuid, under the class name EKSource.
			base._Init("EKSource", uuid);			
		}
		
		public EKSource()
			: base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKSource");
			// A null or empty id from alloc/init leaves _uuid null instead of calling _Init.
			if (uuid != null && uuid.Length > 0)
			{
				base._Init("EKSource", uuid);					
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
		
		public virtual object[] calendars
		{
			get
			{		
				string encoded = UP_EKSource_get_calendars(Uuid);											
				// The as cast returns null rather than throwing when the decoded value is not an
				// object[].
				return _Serializer._Deserialize(encoded) as object[];	
			}
			
		}
		public virtual string sourceIdentifier
		{
			get
			{				
				return UP_EKSource_get_sourceIdentifier(Uuid);
			}
			
		}
		public virtual EKSourceType sourceType
		{
			get
			{				
				// Cast without a range check, so an unknown native value becomes an unnamed
				// EKSourceType value.
				return (EKSourceType)UP_EKSource_get_sourceType(Uuid);			
			}
			
		}
		public virtual string title
		{
			get
			{				
				return UP_EKSource_get_title(Uuid);
			}
			
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{	
				
			return NSObject.UP_NSObject_instancesRespondToSelector("EKSource", selectorName);

		}				
		
		/// <summary>
		/// Works like the calendars property but passes an entity-type filter to native code;
		/// Object here is System.Object, so both return the same array type.
		/// </summary>
		public virtual Object[] Calendars(EKEntityType entityType)
		{			
			// encoded holds an encoded array rather than an object id, so it goes
			// through _Serializer instead of _ObjectCache. The entity type is passed as its int
			// value with no range check.
			string encoded = UP_EKSource_calendarsForEntityType_(Uuid, (int)entityType);			
			return _Serializer._Deserialize(encoded) as Object[];
		}
		
		
		
	}
}
