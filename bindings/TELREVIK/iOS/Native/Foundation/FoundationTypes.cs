/*
 * Declares ten Foundation wrappers that differ only in the class name they pass to native code.
 * Each has three constructors. One leaves the wrapper unbound. One binds an existing native object
 * by its string handle through _Init. One calls UP_NSObject_alloc_init with the class name and
 * binds the returned handle, leaving _uuid null when that handle is null or empty. The classes add
 * no members, so everything they offer comes from NSObject and its base.
 */
using TELREVIK.iOS.Native.Internals;

/// <summary>
/// Foundation classes the bindings pass around by handle only: wrappers in the three-constructor
/// form, with no members of their own.
/// </summary>
namespace TELREVIK.iOS.Native.Foundation
{
	// @interface NSError : NSObject
	public class NSError : NSObject
	{
		/// <summary>
		/// Passes only the helper to NSObject, so no native object is attached and _Init is not
		/// called.
		/// </summary>
		public NSError(_IosBaseClass._NewHelper helper) : base(helper) { }
		/// <summary>
		/// The handle is handed to _Init as given; no check for null or empty happens on this path.
		/// </summary>
		public NSError(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSError", uuid); }
		/// <summary>
		/// The same class name goes to both the allocator and _Init, so if the line is copied for a
		/// new class, both strings must change together.
		/// </summary>
		public NSError() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("NSError"); if (uuid != null && uuid.Length > 0) { _Init("NSError", uuid); } else { _uuid = null; } }
	}

	// @interface NSURL : NSObject
	public class NSURL : NSObject
	{
		public NSURL(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSURL(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSURL", uuid); }
		public NSURL() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("NSURL"); if (uuid != null && uuid.Length > 0) { _Init("NSURL", uuid); } else { _uuid = null; } }
	}

	// @interface NSData : NSObject
	public class NSData : NSObject
	{
		public NSData(_IosBaseClass._NewHelper helper) : base(helper) { }
		/// <summary>
		/// Only the handle is stored through _Init; no data bytes are read into C# here.
		/// </summary>
		public NSData(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSData", uuid); }
		public NSData() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("NSData"); if (uuid != null && uuid.Length > 0) { _Init("NSData", uuid); } else { _uuid = null; } }
	}

	// @interface NSUUID : NSObject
	public class NSUUID : NSObject
	{
		public NSUUID(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSUUID(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSUUID", uuid); }
		public NSUUID() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("NSUUID"); if (uuid != null && uuid.Length > 0) { _Init("NSUUID", uuid); } else { _uuid = null; } }
	}

	// @interface NSDateComponents : NSObject
	public class NSDateComponents : NSObject
	{
		public NSDateComponents(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSDateComponents(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSDateComponents", uuid); }
		/// <summary>
		/// A failed allocation throws nothing here; it shows up later as a wrapper whose _uuid is
		/// null.
		/// </summary>
		public NSDateComponents() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("NSDateComponents"); if (uuid != null && uuid.Length > 0) { _Init("NSDateComponents", uuid); } else { _uuid = null; } }
	}

	// @interface NSTimeZone : NSObject
	public class NSTimeZone : NSObject
	{
		public NSTimeZone(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSTimeZone(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSTimeZone", uuid); }
		public NSTimeZone() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("NSTimeZone"); if (uuid != null && uuid.Length > 0) { _Init("NSTimeZone", uuid); } else { _uuid = null; } }
	}

	// @interface NSLocale : NSObject
	public class NSLocale : NSObject
	{
		public NSLocale(_IosBaseClass._NewHelper helper) : base(helper) { }
		/// <summary>
		/// Binding does not allocate, so several wrappers may be built over one handle if the
		/// caller passes it more than once.
		/// </summary>
		public NSLocale(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSLocale", uuid); }
		public NSLocale() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("NSLocale"); if (uuid != null && uuid.Length > 0) { _Init("NSLocale", uuid); } else { _uuid = null; } }
	}

	// @interface NSIndexSet : NSObject
	public class NSIndexSet : NSObject
	{
		public NSIndexSet(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSIndexSet(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSIndexSet", uuid); }
		public NSIndexSet() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("NSIndexSet"); if (uuid != null && uuid.Length > 0) { _Init("NSIndexSet", uuid); } else { _uuid = null; } }
	}

	// @interface NSDirectoryEnumerator : NSEnumerator
	public class NSDirectoryEnumerator : NSObject
	{
		/// <summary>
		/// Derives from NSObject, so this wrapper carries only a handle and NSObject's members.
		/// </summary>
		public NSDirectoryEnumerator(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSDirectoryEnumerator(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSDirectoryEnumerator", uuid); }
		public NSDirectoryEnumerator() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("NSDirectoryEnumerator"); if (uuid != null && uuid.Length > 0) { _Init("NSDirectoryEnumerator", uuid); } else { _uuid = null; } }
	}

	// @interface NSFormatter : NSObject
	public class NSFormatter : NSObject
	{
		public NSFormatter(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSFormatter(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("NSFormatter", uuid); }
		/// <summary>
		/// Same allocation pattern as the other wrappers: the name NSFormatter is sent to native
		/// code and the returned handle is bound only if it is non-empty.
		/// </summary>
		public NSFormatter() : base(_IosBaseClass._newHelper) { string uuid = UP_NSObject_alloc_init("NSFormatter"); if (uuid != null && uuid.Length > 0) { _Init("NSFormatter", uuid); } else { _uuid = null; } }
	}
}
