/*
 * Wraps a native MPMediaPredicate by uuid, with the same constructor rules as the other wrappers:
 * adopt a given uuid, or allocate natively and leave _uuid null on failure.
 */
using TELREVIK.Core;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	public class MPMediaPredicate : NSObject
	{
		static MPMediaPredicate()
		{
			if (_MediaPlayerInit._initialized)
			{
			}
		}

	
		// Used internally for initialization.
		public MPMediaPredicate(_IosBaseClass._NewHelper helper)
			: base(helper)
		{
		}
	
		// Used internally for initialization.
		public MPMediaPredicate(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{
			_Init("MPMediaPredicate", uuid);
		}

		public MPMediaPredicate()
			: base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init("MPMediaPredicate");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("MPMediaPredicate", uuid);
			}
			else
			{
				// Reached when native alloc/init returns null or an empty string.
				_uuid = null; // Failed
			}
		}
		
		public static bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			// Asks native code about the named class, not about this instance.
			return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaPredicate", selectorName);
		}

	
	}
	
	
}
