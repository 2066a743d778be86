/*
 * Lets a subclass receive the native leaderboard view controller's "did finish" callback by
 * implementing DidFinish. When the base class runs _InitImplementedMethods, DidFinish is wrapped
 * in a delegate and stored in _CallbackCache. The key string that comes back is handed to the
 * native setter together with this object's Uuid. When the native side fires, the static callback
 * moves to the main thread, rebuilds the view controller wrapper from the uuid string it was
 * given, and calls the stored delegate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit {
	public abstract class GKLeaderboardViewControllerDelegate : _IosBaseDelegate {
		[DllImport("__Internal")]
		protected static extern void UP_GKLeaderboardViewControllerDelegate_set__leaderboardViewControllerDidFinish__handler(string objUuid, string value);

		/// <summary>
		/// Reading _GameKitInit._initialized forces that class's static initializer to run before
		/// this type is first used; the empty body is intended.
		/// </summary>
		static GKLeaderboardViewControllerDelegate() {
			if (_GameKitInit._initialized) {
			}
		}
	
		public GKLeaderboardViewControllerDelegate() : base(_newHelper, "UP_GKLeaderboardViewControllerDelegate") {
		}
		
		protected GKLeaderboardViewControllerDelegate(_NewHelper helper, string className) : base(helper, className) {
		}
			
		/// <summary>
		/// Holds the same delegate instance that is handed to the write-only property below.
		/// </summary>
		private Action<GKLeaderboardViewController> _leaderboardViewControllerDidFinish__handler_ref;
		private Action<GKLeaderboardViewController> _leaderboardViewControllerDidFinish__handler {
			// A non-null delegate is registered in _CallbackCache with this object as owner, and
			// the returned key goes to native code; null sends "" instead.
			set {  UP_GKLeaderboardViewControllerDelegate_set__leaderboardViewControllerDidFinish__handler(Uuid, value != null ? _CallbackCache._Add(_set__leaderboardViewControllerDidFinish__handler_value_callback, value, this) : "");
			}
		}

		protected override void _InitImplementedMethods() {
			base._InitImplementedMethods();

			// Base initialization runs first, then DidFinish is bound, so a subclass override is
			// what gets registered.
			_leaderboardViewControllerDidFinish__handler_ref = DidFinish;
			_leaderboardViewControllerDidFinish__handler = _leaderboardViewControllerDidFinish__handler_ref;
		}
				
		private static object _set__leaderboardViewControllerDidFinish__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			Core.CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<GKLeaderboardViewController>;
				// args["viewController"] holds a uuid string that _ObjectCache turns into a
				// GKLeaderboardViewController wrapper.
				var viewController = _ObjectCache._Create(typeof(GKLeaderboardViewController), args["viewController"] as string) as GKLeaderboardViewController;
				_callback(viewController);
			});
			return null;
		}
	
		public abstract void DidFinish(GKLeaderboardViewController viewController);
	}
}
