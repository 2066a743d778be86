/*
 * Wraps a native MPMediaPlaylist that is identified by a uuid string. Constructors either adopt a
 * uuid already issued or ask native code to allocate a new object, leaving _uuid null when none
 * comes back. Static members query the native class directly.
 */
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	public class MPMediaPlaylist : MPMediaItemCollection
	{
		static MPMediaPlaylist()
		{
			if (_MediaPlayerInit._initialized)
			{
			}
		}

	
		// Used internally for initialization.
		public MPMediaPlaylist(_IosBaseClass._NewHelper helper)
			: base(helper)
		{
		}
	
		// Used internally for initialization.
		public MPMediaPlaylist(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{
			// Adopts an existing native object; nothing is allocated here.
			_Init("MPMediaPlaylist", uuid);
		}

		public MPMediaPlaylist()
			: base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init("MPMediaPlaylist");
			// A null or empty uuid means native allocation failed, so the wrapper is left with no
			// uuid.
			if (uuid != null && uuid.Length > 0)
			{
				_Init("MPMediaPlaylist", uuid);
			}
			else
			{
				_uuid = null; // Failed
			}
		}
		
		public static bool ClassExists {
			get {
				// Treats the class as present when its instances respond to "init".
				return InstancesRespondToSelector("init");
			}
		}
		
		public MPMediaPlaylist(object[] items)
			: base (_newHelper)
		{
			// Uses the collection's initWithItems entry point with this class name, so native code
			// allocates a playlist; the items go across as one serialized string.
			string uuid = UP_MPMediaItemCollection_alloc_initWithItems_("MPMediaPlaylist", _Serializer._Serialize(items));
			if (uuid != null && uuid.Length > 0)
			{
				_Init("MPMediaPlaylist", uuid);
			}
			else
			{
				_uuid = null; // Failed
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaPlaylist", selectorName);
		}

	
		//
		// Static Methods
		//
		public const string PropertyPersistentID = "playlistPersistentID";

		/// <summary>
		/// Property key strings for this class.
		/// </summary>
		public const string PropertyName = "name";

		public const string PropertySeedItems = "seedItems";

		public const string PropertyPlaylistAttributes = "playlistAttributes";

		[DllImport("__Internal", EntryPoint="UP_MPMediaPlaylist_canFilterByProperty_")]
		protected static extern bool UP_MPMediaPlaylist_canFilterByProperty_(string property);

		/// <summary>
		/// Forwards the key straight to native code and returns its answer unchanged.
		/// </summary>
		public static bool CanFilterByProperty(string property)
		{
			return UP_MPMediaPlaylist_canFilterByProperty_(property);
		}
	}
}
