using System;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.Internals
{
	/// <summary>
	/// Base of every wrapper. A wrapper stands for one native object, named by the uuid string
	/// that every native call passes back as Uuid.
	/// </summary>
	public abstract class _IosBaseClass
	{
		/// <summary>
		/// Marker that selects the base constructor which binds no native object.
		/// </summary>
		public class _NewHelper
		{
		}

		protected static _NewHelper _newHelper = new _NewHelper();

		[DllImport("__Internal")]
		protected static extern string UP_NSObject_alloc_init(string className);

		/// <summary>
		/// Null until _Init binds a native object, and null again when the native id was empty.
		/// </summary>
		protected string _uuid;
		private string _className;

		protected _IosBaseClass(_NewHelper helper)
		{
		}

		public string Uuid
		{
			get { return _uuid; }
		}

		/// <summary>
		/// The native class name given to _Init, sent with the uuid when this wrapper is serialized.
		/// </summary>
		internal string _ClassName
		{
			get { return _className; }
		}

		/// <summary>
		/// Binds this wrapper to the native object and registers it with the object cache, so
		/// _ObjectCache._Create returns this instance for the uuid. A null or empty uuid leaves the
		/// wrapper unregistered with a null _uuid.
		/// </summary>
		protected void _Init(string className, string uuid)
		{
			_className = className;
			if (uuid == null || uuid.Length == 0)
			{
				_uuid = null;
				return;
			}
			_uuid = uuid;
			_ObjectCache._Register(this);
		}
	}
}
