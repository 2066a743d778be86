/*
 * Wraps the native local Game Center player object, which is addressed through the string Uuid
 * held by the base class. Property getters and plain methods forward straight to exported native
 * functions. Each asynchronous method registers the caller's completion handler in _CallbackCache,
 * paired with a static marshalling callback, and sends the returned key string to native code; a
 * null handler sends "". When native code answers, the marshalling callback gets an args
 * dictionary. It moves to the main thread, rebuilds objects from uuid strings through _ObjectCache
 * or from serialized text through _Serializer, and then invokes the handler. The notification
 * events go through the default NSNotificationCenter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.GameKit {
	public class GKLocalPlayer : GKPlayer {
		[DllImport("__Internal")]
		protected static extern string UP_GKLocalPlayer_localPlayer();
	
		[DllImport("__Internal")]
		protected static extern bool UP_GKLocalPlayer_get_authenticated(string objUuid);
	
		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_set_authenticateHandler(string objUuid, string value);
	
		[DllImport("__Internal")]
		protected static extern string UP_GKLocalPlayer_get_friends(string objUuid);
	
		[DllImport("__Internal")]
		protected static extern bool UP_GKLocalPlayer_get_underage(string objUuid);
	
		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_authenticateWithCompletionHandler_(string objUuid, string completionHandler);

		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_generateIdentityVerificationSignatureWithCompletionHandler_(string objUuid, string completionHandler);

		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_loadDefaultLeaderboardCategoryIDWithCompletionHandler_(string objUuid, string completionHandler);

		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_loadDefaultLeaderboardIdentifierWithCompletionHandler_(string objUuid, string completionHandler);
	
		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_loadFriendsWithCompletionHandler_(string objUuid, string completionHandler);
	
		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_registerListener_(string objUuid, string listener);

		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_setDefaultLeaderboardCategoryID_completionHandler_(string objUuid, string categoryID, string completionHandler);

		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_setDefaultLeaderboardIdentifier_completionHandler_(string objUuid, string leaderboardIdentifier, string completionHandler);

		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_unregisterAllListeners(string objUuid);
	
		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_unregisterListener_(string objUuid, string listener);
	
		[DllImport("__Internal")]
		protected static extern void UP_GKLocalPlayer_loadPlayersForIdentifiers_withCompletionHandler_(string identifiers, string completionHandler);
	
		/// <summary>
		/// Passes this instance as the object argument, so the subscription is tied to this player;
		/// AllInstances below passes null instead.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> PlayerAuthenticationDidChange {
			add { NSNotificationCenter.DefaultCenter().AddObserver(GKPlayerAuthenticationDidChangeNotificationName, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(GKPlayerAuthenticationDidChangeNotificationName, this, value); }
		}
		
		public event EventHandler<NSNotificationEventArgs> AllNotifications {
			// Passes null as the notification name, unlike the named event above.
			add { NSNotificationCenter.DefaultCenter().AddObserver(null, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value); }
		}

		/// <summary>
		/// Touching _GameKitInit._initialized triggers that class's type initializer before any
		/// GKLocalPlayer member is used.
		/// </summary>
		static GKLocalPlayer() {
			if (_GameKitInit._initialized) {
			}
		}

		/// <summary>
		/// Does not call _Init, so no native uuid is bound by this constructor.
		/// </summary>
		public GKLocalPlayer(_NewHelper helper) : base(helper) {}
		/// <summary>
		/// Binds the wrapper to an existing native object identified by uuid.
		/// </summary>
		public GKLocalPlayer(_NewHelper helper, string uuid) : base(helper) {
			_Init ("GKLocalPlayer", uuid);
		}
		public GKLocalPlayer() : base(_newHelper) {
			// Allocates a new native object; a null or empty uuid result leaves the instance with
			// _uuid set to null rather than calling _Init.
			var uuid = _IosBaseClass.UP_NSObject_alloc_init("GKLocalPlayer");
			if (uuid != null && uuid.Length > 0)
				_Init ("GKLocalPlayer", uuid);
			else
				_uuid = null;
		}
		
		public static bool ClassExists {
			// Reports whether native GKLocalPlayer instances respond to the "init" selector.
			get { return InstancesRespondToSelector("init"); }
		}

		public virtual bool authenticated {
			get { return UP_GKLocalPlayer_get_authenticated(Uuid); }
		}
		public virtual Action<UIViewController, NSError> authenticateHandler {
			// Write-only; a non-null handler is cached with this instance as owner, while null
			// sends "".
			set { UP_GKLocalPlayer_set_authenticateHandler(Uuid, value != null ? _CallbackCache._Add(_set_authenticateHandler_value_callback, value, this) : ""); }
		}
		public virtual object[] friends {
			// The native getter returns serialized text; the "as object[]" cast yields null when
			// the result is not an array.
			get { return _Serializer._Deserialize(UP_GKLocalPlayer_get_friends(Uuid)) as object[]; }
		}
		public virtual bool underage {
			get { return UP_GKLocalPlayer_get_underage(Uuid); }
		}

		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("GKLocalPlayer", selectorName);
		}

		/// <summary>
		/// Returns the wrapper that _ObjectCache produces for the uuid string returned by the
		/// native call.
		/// </summary>
		public static GKLocalPlayer LocalPlayer() {
			var _ret0 = UP_GKLocalPlayer_localPlayer();
			return _ObjectCache._Create(typeof(GKLocalPlayer), _ret0) as GKLocalPlayer;
		}

		public static void LoadPlayers(object[] identifiers, Action<object[], NSError> completionHandler) {
			// Static, so there is no instance to own the cached handler and null is passed as
			// owner; the identifiers array is serialized to a string first.
			UP_GKLocalPlayer_loadPlayersForIdentifiers_withCompletionHandler_(_Serializer._Serialize(identifiers), completionHandler != null ? _CallbackCache._Add (_loadPlayersForIdentifiers_withCompletionHandler__completionHandler_callback, completionHandler, null) : "");
		}
				
		/// <summary>
		/// Returns null at once, while the rebuilding and the handler call are queued on the main
		/// thread; "players" is deserialized and "error" is a uuid string.
		/// </summary>
		private static object _loadPlayersForIdentifiers_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			Core.CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<object[], NSError>;
				var players = _Serializer._Deserialize(args["players"]) as object[];
				var error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(players, error);
			});
			return null;
		}
				
		private static object _set_authenticateHandler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			Core.CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<UIViewController, NSError>;
				// Both the view controller and the error arrive as uuid strings and are each
				// rebuilt through _ObjectCache.
				var viewController = _ObjectCache._Create(typeof(UIViewController), args["viewController"] as string) as UIViewController;
				var error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(viewController, error);
			});
			return null;
		}
						
		public virtual void Authenticate(Action<NSError> completionHandler) {
			// The completion handler is cached with this instance as owner; only the error comes
			// back through the marshalling callback below.
			UP_GKLocalPlayer_authenticateWithCompletionHandler_(Uuid, completionHandler != null ? _CallbackCache._Add (_authenticateWithCompletionHandler__completionHandler_callback, completionHandler, this) : "");
		}
				
		private static object _authenticateWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			Core.CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<NSError>;
				var error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(error);
			});
			return null;
		}
								
		/// <summary>
		/// The handler receives the public key URL, signature, salt, timestamp and error, rebuilt
		/// in that order by the callback below.
		/// </summary>
		public virtual void GenerateIdentityVerificationSignature(Action<NSURL, NSData, NSData, ulong, NSError> completionHandler) {
			UP_GKLocalPlayer_generateIdentityVerificationSignatureWithCompletionHandler_(Uuid, completionHandler != null ? _CallbackCache._Add (_generateIdentityVerificationSignatureWithCompletionHandler__completionHandler_callback, completionHandler, this) : "");
		}
				
		private static object _generateIdentityVerificationSignatureWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			Core.CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<NSURL, NSData, NSData, ulong, NSError>;
				var publicKeyUrl = _ObjectCache._Create(typeof(NSURL), args["publicKeyUrl"] as string) as NSURL;
				var signature = _ObjectCache._Create(typeof(NSData), args["signature"] as string) as NSData;
				var salt = _ObjectCache._Create(typeof(NSData), args["salt"] as string) as NSData;
				// Convert.ChangeType accepts whatever numeric type the args value was boxed as,
				// e.g. a boxed long 1500 becomes 1500UL; a negative value would throw
				// OverflowException inside the main-thread action.
				var timestamp = (ulong)Convert.ChangeType(args["timestamp"], typeof(ulong));
				var error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(publicKeyUrl, signature, salt, timestamp, error);
			});
			return null;
		}
										
		/// <summary>
		/// Same registration pattern as Authenticate, but the handler also receives a string
		/// result.
		/// </summary>
		public virtual void LoadDefaultLeaderboardCategoryID(Action<string, NSError> completionHandler) {
			UP_GKLocalPlayer_loadDefaultLeaderboardCategoryIDWithCompletionHandler_(Uuid, completionHandler != null ? _CallbackCache._Add (_loadDefaultLeaderboardCategoryIDWithCompletionHandler__completionHandler_callback, completionHandler, this) : "");
		}
				
		private static object _loadDefaultLeaderboardCategoryIDWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			Core.CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<string, NSError>;
				// The category ID arrives as a plain string and is used directly, not looked up
				// through _ObjectCache.
				var categoryID = args["categoryID"] as string;
				var error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(categoryID, error);
			});
			return null;
		}
												
		public virtual void LoadDefaultLeaderboardIdentifier(Action<string, NSError> completionHandler) {
			UP_GKLocalPlayer_loadDefaultLeaderboardIdentifierWithCompletionHandler_(Uuid, completionHandler != null ? _CallbackCache._Add (_loadDefaultLeaderboardIdentifierWithCompletionHandler__completionHandler_callback, completionHandler, this) : "");
		}
				
		private static object _loadDefaultLeaderboardIdentifierWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			Core.CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<string, NSError>;
				// As with the category ID, the identifier is taken from args as a plain string.
				var leaderboardIdentifier = args["leaderboardIdentifier"] as string;
				var error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(leaderboardIdentifier, error);
			});
			return null;
		}
												
		/// <summary>
		/// The handler receives the deserialized friend ID array and an error.
		/// </summary>
		public virtual void LoadFriends(Action<object[], NSError> completionHandler) {
			UP_GKLocalPlayer_loadFriendsWithCompletionHandler_(Uuid, completionHandler != null ? _CallbackCache._Add (_loadFriendsWithCompletionHandler__completionHandler_callback, completionHandler, this) : "");
		}
				
		private static object _loadFriendsWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			Core.CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<object[], NSError>;
				// "friendIDs" is serialized text; a non-array result becomes null through the "as"
				// cast.
				var friendIDs = _Serializer._Deserialize(args["friendIDs"]) as object[];
				var error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(friendIDs, error);
			});
			return null;
		}
												
		public virtual void RegisterListener(GKLocalPlayerListener listener) {
			// The listener is identified to native code by its Uuid; null sends "".
			UP_GKLocalPlayer_registerListener_(Uuid, listener != null ? listener.Uuid : "");
		}
				
		public virtual void SetDefaultLeaderboardCategoryID(string categoryID, Action<NSError> completionHandler) {
			// categoryID is passed through unchanged, including null.
			UP_GKLocalPlayer_setDefaultLeaderboardCategoryID_completionHandler_(Uuid, categoryID, completionHandler != null ? _CallbackCache._Add (_setDefaultLeaderboardCategoryID_completionHandler__completionHandler_callback, completionHandler, this) : "");
		}
				
		/// <summary>
		/// Only an error is delivered back, rebuilt from its uuid string.
		/// </summary>
		private static object _setDefaultLeaderboardCategoryID_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			Core.CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<NSError>;
				var error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(error);
			});
			return null;
		}
								
		public virtual void SetDefaultLeaderboardIdentifier(string leaderboardIdentifier, Action<NSError> completionHandler) {
			// leaderboardIdentifier is passed through unchanged; the result is reported through
			// the error-only callback below.
			UP_GKLocalPlayer_setDefaultLeaderboardIdentifier_completionHandler_(Uuid, leaderboardIdentifier, completionHandler != null ? _CallbackCache._Add (_setDefaultLeaderboardIdentifier_completionHandler__completionHandler_callback, completionHandler, this) : "");
		}
				
		private static object _setDefaultLeaderboardIdentifier_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			Core.CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<NSError>;
				var error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				_callback(error);
			});
			return null;
		}
														
		public virtual void UnregisterAllListeners() {
			// Clears every listener on this native player in one call, with no per-listener uuid
			// needed.
			UP_GKLocalPlayer_unregisterAllListeners(Uuid);
		}
						
		public virtual void UnregisterListener(GKLocalPlayerListener listener) {
			// Uses the same Uuid-or-"" convention as RegisterListener.
			UP_GKLocalPlayer_unregisterListener_(Uuid, listener != null ? listener.Uuid : "");
		}
	
		
		/// <summary>
		/// Subscribes with a null object, so the handler is not tied to one GKLocalPlayer instance.
		/// </summary>
		public static class AllInstances {
			public static event EventHandler<NSNotificationEventArgs> PlayerAuthenticationDidChange {
 				add { NSNotificationCenter.DefaultCenter().AddObserver(GKPlayerAuthenticationDidChangeNotificationName, null, value); }
 				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(GKPlayerAuthenticationDidChangeNotificationName, null, value); }
			}
		}
		
		/// <summary>
		/// The notification name used by both PlayerAuthenticationDidChange events; its value is
		/// the same as the constant's name.
		/// </summary>
		public const string GKPlayerAuthenticationDidChangeNotificationName = "GKPlayerAuthenticationDidChangeNotificationName";
			}
}
