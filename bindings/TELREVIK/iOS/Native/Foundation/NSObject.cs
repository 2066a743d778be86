using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// Base of the Foundation and UIKit wrappers. A native object of a class the bindings do not
	/// wrap comes back from _Serializer as a plain NSObject.
	/// </summary>
	public class NSObject : _IosBaseClass
	{
		[DllImport("__Internal")]
		protected static extern bool UP_NSObject_instancesRespondToSelector(string className, string selectorName);

		public NSObject(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		public NSObject(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("NSObject", uuid);
		}

		public NSObject() : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_NSObject_alloc_init("NSObject");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("NSObject", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

		/// <summary>
		/// Subclasses hide this with their own class name, so the probe asks about that class.
		/// </summary>
		public static bool ClassExists
		{
			get { return InstancesRespondToSelector("init"); }
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("NSObject", selectorName);
		}
	}
}
