using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.Internals
{
	/// <summary>
	/// Base of the protocol classes. Each is backed by a native helper class of the plugin (its
	/// className, e.g. "UP_CBCentralManagerDelegate") that forwards the protocol's calls to the
	/// handlers a subclass registers.
	/// </summary>
	public abstract class _IosBaseDelegate : _IosBaseClass
	{
		[DllImport("__Internal")]
		protected static extern void UP_ProtocolBase_add_optionals(string objUuid, string selectorsJson);

		/// <summary>
		/// Allocates the native helper, binds to it, then lets the subclass register its handlers
		/// and optional selectors once.
		/// </summary>
		protected _IosBaseDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper)
		{
			string uuid = UP_NSObject_alloc_init(className);
			if (uuid != null && uuid.Length > 0)
			{
				_Init(className, uuid);
			}
			else
			{
				_uuid = null;
			}
			_InitImplementedMethods();
		}

		/// <summary>
		/// Overrides call this base first, then register a handler for each overridden method.
		/// </summary>
		protected virtual void _InitImplementedMethods()
		{
		}

		/// <summary>
		/// A delegate bound to a virtual method resolves to the most derived override, so its
		/// DeclaringType differs from declaringBase (the class that declares the method) only when
		/// a subclass overrides it; only then is a native handler installed and the selector listed.
		/// </summary>
		protected void _Hook(Type declaringBase, Delegate method, Action<string, string> setHandler, _CallbackCache.HelperDelegate helper, string selector, List<string> selectors)
		{
			if (method.Method.DeclaringType == declaringBase) return;
			setHandler(Uuid, _CallbackCache._Add(helper, method, this));
			selectors.Add(selector);
		}

		/// <summary>
		/// Announces the listed optional selectors to the native helper in one list, if there are any.
		/// </summary>
		protected void _AnnounceOptionals(List<string> selectors)
		{
			if (selectors.Count > 0)
			{
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(selectors));
			}
		}
	}
}
