using System;
using System.Collections.Generic;
using System.Reflection;

namespace TELREVIK.iOS.Native.Internals
{
	/// <summary>
	/// Identity map from native uuid to the live C# wrapper. It is used both on the main thread and
	/// on native callback threads, so every access holds the lock.
	/// </summary>
	public static class _ObjectCache
	{
		private static readonly object _lock = new object();
		// Weak, so a wrapper nobody holds can be collected; a later _Create wraps the uuid anew.
		private static readonly Dictionary<string, WeakReference> _objects = new Dictionary<string, WeakReference>();

		/// <summary>
		/// Null for a null or empty uuid. The live wrapper registered for the uuid, whatever its
		/// type (callers' "as" casts turn a mismatch into null). Otherwise a new wrapper built
		/// through the type's (_NewHelper, string) constructor, which registers itself through
		/// _Init; null when the type has no such constructor (delegate bases, abstract types).
		/// </summary>
		public static object _Create(Type type, string uuid)
		{
			if (uuid == null || uuid.Length == 0)
			{
				return null;
			}
			lock (_lock)
			{
				object live = _Find(uuid);
				if (live != null)
				{
					return live;
				}
				// A delegate's (helper, className) constructor would allocate a new native helper,
				// so only a live delegate is ever returned.
				if (type.IsAbstract || typeof(_IosBaseDelegate).IsAssignableFrom(type))
				{
					return null;
				}
				ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(_IosBaseClass._NewHelper), typeof(string) }, null);
				if (ctor == null)
				{
					return null;
				}
				return ctor.Invoke(new object[] { new _IosBaseClass._NewHelper(), uuid });
			}
		}

		internal static void _Register(_IosBaseClass obj)
		{
			lock (_lock)
			{
				_objects[obj.Uuid] = new WeakReference(obj);
			}
		}

		private static object _Find(string uuid)
		{
			WeakReference reference;
			if (_objects.TryGetValue(uuid, out reference))
			{
				return reference.Target;
			}
			return null;
		}
	}
}
