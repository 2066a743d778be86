using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MediaPlayer {
	//
	// MPMoviePlayerController: the player an MPMoviePlayerViewController shows; only its handle is
	// used here.
	//
	
	public class MPMoviePlayerController : NSObject {
		static MPMoviePlayerController() {
			// Touching the flag runs the native MediaPlayer initialization.
			if (_MediaPlayerInit._initialized) {
			}
		}
		
		public MPMoviePlayerController(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		public MPMoviePlayerController(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMoviePlayerController", uuid);
		}
		
		public MPMoviePlayerController() : base(_IosBaseClass._newHelper) {
			string uuid = UP_NSObject_alloc_init("MPMoviePlayerController");
			if (uuid != null && uuid.Length > 0) {
				_Init("MPMoviePlayerController", uuid);
			} else {
				_uuid = null;
			}
		}
	}
}
