/*
 * Wraps native EAGLContext and EAGLSharegroup objects by string handle, plus an enum for the
 * rendering API value that is passed to native as an int. A context is created with an API value
 * and, optionally, a sharegroup whose handle is passed along. Static calls read or set the current
 * context. Handles that come back from native are turned into wrappers through
 * _ObjectCache._Create. The static constructors of both types force _CoreImageInit before use.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.OpenGLES
{
	/// <summary>
	/// These values are sent to native as ints, so 1 and 2 must match the native API numbering.
	/// </summary>
	public enum EAGLRenderingAPI : int
	{
		S1 = 1,
		S2 = 2
	}

	public class EAGLContext : NSObject
	{
		[DllImport ("__Internal")]
		protected static extern string UP_EAGLContext_currentContext ();
		[DllImport ("__Internal")]
		protected static extern bool UP_EAGLContext_setCurrentContext_ (string context);
		[DllImport ("__Internal")]
		protected static extern int UP_EAGLContext_get_API (string objUuid);
		[DllImport ("__Internal")]
		protected static extern string UP_EAGLContext_get_sharegroup (string objUuid);
		[DllImport ("__Internal")]
		protected static extern string UP_EAGLContext_alloc_initWithAPI_ (string className, int api);
		[DllImport ("__Internal")]
		protected static extern string UP_EAGLContext_alloc_initWithAPI_sharegroup_ (string className, int api, string sharegroup);
		[DllImport ("__Internal")]
		protected static extern bool UP_EAGLContext_presentRenderbuffer_ (string objUuid, uint target);

		static EAGLContext ()
		{
			if (_CoreImageInit._initialized) {}
		}

		public EAGLContext (_IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		public EAGLContext (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("EAGLContext", uuid);
		}

		public EAGLContext () : base (_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init ("EAGLContext");
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("EAGLContext", uuid);
			else
				_uuid = null;
		}

		public static bool ClassExists {
			get {return InstancesRespondToSelector ("init");}
		}

		/// <summary>
		/// Casts the native int directly. A value other than 1 or 2 still yields an
		/// EAGLRenderingAPI without error, just not a named member.
		/// </summary>
		public virtual EAGLRenderingAPI API {
			get {
				int retval = UP_EAGLContext_get_API (Uuid);
				return (EAGLRenderingAPI)retval;
			}
		}

		/// <summary>
		/// Each read asks native for the handle and passes it to _ObjectCache._Create. The as-cast
		/// gives null if the created object is not an EAGLSharegroup.
		/// </summary>
		public virtual EAGLSharegroup sharegroup {
			get {
				string retval = UP_EAGLContext_get_sharegroup (Uuid);
				return _ObjectCache._Create(typeof(EAGLSharegroup), retval) as EAGLSharegroup;
			}
		}
	
		public EAGLContext (EAGLRenderingAPI api) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_EAGLContext_alloc_initWithAPI_ ("EAGLContext", (int)api);
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("EAGLContext", uuid);
			else
				_uuid = null;
		}

		/// <summary>
		/// A null sharegroup is sent as an empty handle string, so native always receives a string.
		/// As in the other constructors, an empty returned handle leaves _uuid null.
		/// </summary>
		public EAGLContext (EAGLRenderingAPI api, EAGLSharegroup sharegroup) : base (_IosBaseClass._newHelper)
		{
			string uuid = UP_EAGLContext_alloc_initWithAPI_sharegroup_ ("EAGLContext", (int)api, sharegroup == null ? "" : sharegroup.Uuid);
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("EAGLContext", uuid);
			else
				_uuid = null;
		}

		public static bool InstancesRespondToSelector (string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("EAGLContext", selectorName);
		}

		/// <summary>
		/// Wraps whatever handle native reports as current through the object cache. The as-cast
		/// yields null if the cached object is not an EAGLContext.
		/// </summary>
		public static EAGLContext CurrentContext ()
		{
			string retval = UP_EAGLContext_currentContext ();
			return _ObjectCache._Create(typeof(EAGLContext), retval) as EAGLContext;
		}

		/// <summary>
		/// Passing null sends an empty handle string instead of a context handle. The bool comes
		/// back from native unchanged.
		/// </summary>
		public static bool SetCurrentContext (EAGLContext context)
		{
			return UP_EAGLContext_setCurrentContext_ (context == null ? "" : context.Uuid);
		}

		/// <summary>
		/// The target is forwarded unchanged as the renderbuffer target number.
		/// </summary>
		public virtual bool PresentRenderbuffer (uint target)
		{
			return UP_EAGLContext_presentRenderbuffer_ (Uuid, target);
		}
	}

	public class EAGLSharegroup : NSObject
	{
		static EAGLSharegroup ()
		{
			if (_CoreImageInit._initialized) {}
		}

		public EAGLSharegroup (_IosBaseClass._NewHelper helper) : base (helper)
		{
		}

		public EAGLSharegroup (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("EAGLSharegroup", uuid);
		}

		/// <summary>
		/// Allocates a standalone sharegroup through the shared alloc/init export, with the same
		/// empty-handle rule as the other constructors.
		/// </summary>
		public EAGLSharegroup () : base (_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init ("EAGLSharegroup");
			if ((uuid != null) && (uuid.Length > 0))
				_Init ("EAGLSharegroup", uuid);
			else
				_uuid = null;
		}

		public static bool ClassExists {
			get {return InstancesRespondToSelector ("init");}
		}

		public static bool InstancesRespondToSelector (string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("EAGLSharegroup", selectorName);
		}
	}
}
