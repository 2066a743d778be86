/*
 * Wraps a native EventKit participant that is reached through a string id: each property getter
 * passes the wrapper's Uuid to an exported native function and turns the result into a managed
 * value. Plain values come back directly, and enums come back as cast ints. Object results come
 * back as another id, which _ObjectCache._Create turns into a wrapper of the requested type. An
 * instance either adopts an existing id through the helper constructors or asks native code to
 * alloc and init a new object.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKit
{
	using System.Runtime.InteropServices;
	
	using TELREVIK.iOS.Native.Foundation;
	using TELREVIK.iOS.Native.AddressBook;
	public class EKParticipant : EKObject
	{
		#region External

		/// <summary>
		/// Each extern takes the target object's id string first, and is resolved from native code
		/// linked into the app itself.
		/// </summary>
		[DllImport ("__Internal", EntryPoint="UP_EKParticipant_get_isCurrentUser")]
		protected static extern bool UP_EKParticipant_get_isCurrentUser(string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKParticipant_get_name")]
		protected static extern string UP_EKParticipant_get_name(string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKParticipant_get_participantRole")]
		protected static extern int UP_EKParticipant_get_participantRole(string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKParticipant_get_participantStatus")]
		protected static extern int UP_EKParticipant_get_participantStatus(string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKParticipant_get_participantType")]
		protected static extern int UP_EKParticipant_get_participantType(string objUuid);

		[DllImport ("__Internal", EntryPoint="UP_EKParticipant_get_URL")]
		protected static extern string UP_EKParticipant_get_URL(string objUuid);
		
		[DllImport ("__Internal", EntryPoint="UP_EKParticipant_ABRecordWithAddressBook_")]
		protected static extern string UP_EKParticipant_ABRecordWithAddressBook_(string objUuid, string addressBook);
		#endregion
		#region Constructors

		static EKParticipant() 
		{
			// Reading this static field makes _PersonalInit's static initialization run before
			// this class is used; the if body does nothing.
			if (!_PersonalInit._initialized){}
		}
		
		/// <summary>
		/// Hands the helper to the base and binds no native object, unlike the overload that also
		/// takes a uuid.
		/// </summary>
		public EKParticipant(_IosBaseClass._NewHelper helper): base(helper) 
		{			
		}
		
		public EKParticipant(_IosBaseClass._NewHelper helper, string uuid) 
			: base(helper)
		{
			// Binds this wrapper to an existing native object named by uuid, under the class name
			// EKParticipant.
			base._Init("EKParticipant", uuid);			
		}
		
		public EKParticipant()
			: base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKParticipant");
			// A null or empty id means native allocation gave nothing back, so _uuid is set to
			// null and _Init is skipped, leaving the wrapper unbound.
			if (uuid != null && uuid.Length > 0)
			{
				base._Init("EKParticipant", uuid);					
			}
			else
			{
				_uuid = null;
			}
		}

		public static bool ClassExists
		{
			// Asks the native runtime whether instances of this class respond to init, which tests
			// that the class is present at run time.
			get { return InstancesRespondToSelector("init"); }
		}
		
		#endregion		
		
		public virtual bool isCurrentUser
		{
			get
			{				
				return UP_EKParticipant_get_isCurrentUser(Uuid);
			}
			
		}
		public virtual string name
		{
			get
			{				
				return UP_EKParticipant_get_name(Uuid);
			}
			
		}
		public virtual EKParticipantRole participantRole
		{
			get
			{				
				// The native int is cast with no range check, so an unknown role comes through as
				// an unnamed enum value.
				return (EKParticipantRole)UP_EKParticipant_get_participantRole(Uuid);			
			}
			
		}
		public virtual EKParticipantStatus participantStatus
		{
			get
			{				
				return (EKParticipantStatus)UP_EKParticipant_get_participantStatus(Uuid);			
			}
			
		}
		public virtual EKParticipantType participantType
		{
			get
			{				
				return (EKParticipantType)UP_EKParticipant_get_participantType(Uuid);			
			}
			
		}
		public virtual NSURL URL
		{
			get
			{		
				string uuid = UP_EKParticipant_get_URL(Uuid);											
				// The native call returns an object id, not URL text; the as cast yields null if
				// the cache returns something other than an NSURL.
				return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
			}
			
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{	
				
			return NSObject.UP_NSObject_instancesRespondToSelector("EKParticipant", selectorName);

		}		
		
		public virtual ABRecord ABRecord(ABAddressBook addressBook)
		{			
			// A null address book is sent as an empty id, and the returned id is wrapped as an
			// ABRecord through the object cache.
			string uuid = UP_EKParticipant_ABRecordWithAddressBook_(Uuid, addressBook != null ? ((_IosBaseClass)addressBook).Uuid : "");			
			return _ObjectCache._Create(typeof(ABRecord), uuid) as ABRecord;

		}
		
		
		
		
	}
}
