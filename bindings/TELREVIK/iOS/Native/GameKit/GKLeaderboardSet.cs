namespace TELREVIK.iOS.Native.GameKit {

	/// <summary>
	/// <para>This class groups leaderboards so they are sorted as a set in Game Center.</para>
	/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset?language=objc</para>
	/// </summary>
	public class GKLeaderboardSet : TELREVIK.iOS.Native.Foundation.NSObject {

		/// <summary>
		/// The empty if body is intentional. Reading the field forces _GameKitInit's static
		/// initialization to run before any member of GKLeaderboardSet is used or any native entry
		/// point is reached.
		/// </summary>
		static GKLeaderboardSet() {
			if (TELREVIK.iOS.Native.Internals._GameKitInit._initialized) { }
		}


		// Objective-C methods


		/// <summary>
		/// <para>Launch an asynchronous task to get the leaderboard sets configured in iTunes Connect for the game.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/2091192-loadleaderboardsetswithcompletionh?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after the leaderboard sets have been loaded or if an error occurs.</param>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardSet_loadLeaderboardSetsWithCompletionHandler_")]
		protected extern static void UP_GKLeaderboardSet_loadLeaderboardSetsWithCompletionHandler_(string completionHandler);

		/// <summary>
		/// <para>Launches an asynchronous task to get icon images for the leaderboard set.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1523897-loadimagewithcompletionhandler?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after the image has been loaded or an error occurs.</param>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardSet_loadImageWithCompletionHandler_")]
		protected extern static void UP_GKLeaderboardSet_loadImageWithCompletionHandler_(string objUuid, string completionHandler);

		/// <summary>
		/// <para>Call this method after calling <see cref="TELREVIK.iOS.Native.GameKit.GKLeaderboardSet.LoadLeaderboardSets"/> to load additional leaderboards.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1523076-loadleaderboardswithcompletionhandle?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after the leaderboards have been loaded.</param>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardSet_loadLeaderboardsWithCompletionHandler_")]
		protected extern static void UP_GKLeaderboardSet_loadLeaderboardsWithCompletionHandler_(string objUuid, string completionHandler);



		// Objective-C properties


		/// <summary>
		/// <para>Identifies a group of leaderboards. Search for other leaderboards with the same identifier to find leaderboards that share their scores among games.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/3161864-groupidentifier?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>Identifies a group of leaderboards. Search for other leaderboards with the same identifier to find leaderboards that share their scores among games.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/3161864-groupidentifier/getter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardSet_get_groupIdentifier")]
		protected extern static string UP_GKLeaderboardSet_get_groupIdentifier(string objUuid);

		/// <summary>
		/// <para>Identifies a group of leaderboards. Search for other leaderboards with the same identifier to find leaderboards that share their scores among games.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/3161864-groupidentifier?language=objc</para>
		/// </summary>
		public virtual string groupIdentifier {
			get {
				// This value is read from the native object on every access. It is read-only
				// because no set entry point is imported.
				return GKLeaderboardSet.UP_GKLeaderboardSet_get_groupIdentifier(this.Uuid);
			}
		}


		/// <summary>
		/// <para>The identifier of the leaderboard set.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1523002-identifier?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The identifier of the leaderboard set.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1523002-identifier/getter?language=objc</para>
		/// <para><br/>Setter:
		/// <para>The identifier of the leaderboard set.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1523002-identifier/setter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardSet_get_identifier")]
		protected extern static string UP_GKLeaderboardSet_get_identifier(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardSet_set_identifier")]
		protected extern static void UP_GKLeaderboardSet_set_identifier(string objUuid, string value);
		/// <summary>
		/// <para>The identifier of the leaderboard set.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1523002-identifier?language=objc</para>
		/// </summary>
		public virtual string identifier {
			get {
				return GKLeaderboardSet.UP_GKLeaderboardSet_get_identifier(this.Uuid);
			}
			set {
				// The value is passed to the native setter unchanged, including null. Nothing is
				// cached on the C# side.
				GKLeaderboardSet.UP_GKLeaderboardSet_set_identifier(this.Uuid, value);
			}
		}


		/// <summary>
		/// <para>The localized title of the leaderboard set. Set this value on iTunes Connect.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1524159-title?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The localized title of the leaderboard set. Set this value on iTunes Connect.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1524159-title/getter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardSet_get_title")]
		protected extern static string UP_GKLeaderboardSet_get_title(string objUuid);

		/// <summary>
		/// <para>The localized title of the leaderboard set. Set this value on iTunes Connect.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1524159-title?language=objc</para>
		/// </summary>
		public virtual string title {
			get {
				// Each read goes to native code. This property is read-only because no set entry
				// point is imported for title.
				return GKLeaderboardSet.UP_GKLeaderboardSet_get_title(this.Uuid);
			}
		}



		// Constructors and instance class helpers


		/// <summary>
		/// <para>Used internally to create C# class from an existing Objective-C object</para>
		/// </summary>
		/// <param name="_helper">Automatically supplied parameter. Use _IosBaseClass._newHelper</param>
		public GKLeaderboardSet(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper) {
		}

		/// <summary>
		/// <para>Used internally to create C# class from an existing Objective-C object</para>
		/// </summary>
		/// <param name="_helper">Automatically supplied parameter. Use _IosBaseClass._newHelper</param>
		/// <param name="_uuid">UUID generated by the bridge. Uniquely identifies the Objective-C instance, which lives as long as the _uuid Dictionary key.</param>
		public GKLeaderboardSet(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			// This constructor wraps an existing native object without allocating. The uuid must
			// be a handle issued by the bridge.
			this._Init("GKLeaderboardSet", uuid);
		}


		/// <summary>
		/// <para>Used internally to create C# class from an existing Objective-C object</para>
		/// </summary>
		public GKLeaderboardSet() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
			// This is a plain alloc and init by class name.
			string _allocInitRet = TELREVIK.iOS.Native.Internals._IosBaseClass.UP_NSObject_alloc_init("GKLeaderboardSet");
			// A null or empty handle means no native object was created.
			if (_allocInitRet != null && _allocInitRet.Length > 0) {
				this._Init("GKLeaderboardSet", _allocInitRet);
			} else {
				// Construction does not throw on failure. The wrapper keeps a null _uuid, and
				// later calls pass that null Uuid to native code.
				this._uuid = null;
			}
		}



		// Derived helpers 



		public static bool ClassExists {
			// Every NSObject subclass responds to init, so this is true exactly when the class is
			// present at run time.
			get { return TELREVIK.iOS.Native.GameKit.GKLeaderboardSet.InstancesRespondToSelector("init"); }
		}



		/// <summary>
		/// <para>Helper that calls Objective-C instancesRespondToSelector on the class object</para>
		/// </summary>
		/// <param name="selectorName">Objective-C selector (constructed if it contains colons)</param>
		/// <returns>true if instances of the class respond to the selector, false otherwise. Returns false if class does not exist.</returns>
		public static bool InstancesRespondToSelector(string selectorName) {
			// The class name string must match the native class exactly. Any other name yields
			// false.
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("GKLeaderboardSet", selectorName);
		}

		// Callback Handlers


		/// <summary>
		/// <para>Launch an asynchronous task to get the leaderboard sets configured in iTunes Connect for the game.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/2091192-loadleaderboardsetswithcompletionh?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after the leaderboard sets have been loaded or if an error occurs.</param>
		/// <returns>Void</returns>
		public static void LoadLeaderboardSets(System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError> completionHandler) {
			// A null handler sends an empty key and registers nothing. Otherwise the returned
			// cache key is what the native side uses to reach the helper below.
			GKLeaderboardSet.UP_GKLeaderboardSet_loadLeaderboardSetsWithCompletionHandler_(((completionHandler != null) ? TELREVIK.iOS.Native.Internals._CallbackCache._Add((TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate)_GKLeaderboardSet_loadLeaderboardSetsWithCompletionHandler__completionHandler_callback, completionHandler, null) : ""));
		}

		/// <summary>
		/// The "leaderboardSets" and "error" keys must always be supplied, because the dictionary
		/// indexer throws on a missing key.
		/// </summary>
		private static System.Object _GKLeaderboardSet_loadLeaderboardSetsWithCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, System.Object> args) {
			TELREVIK.Core.CoreXT.RunOnMainThread(() => {
				// The cast depends on the public method having stored exactly this Action type.
				// Otherwise _callback is null and the call throws.
				System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError> _callback = _callbackGeneric as System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError>;
				// Each element must be cast to GKLeaderboardSet by the caller. A payload that is
				// not an object array gives null.
				System.Object[] leaderboardSets = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(args["leaderboardSets"]) as System.Object[];
				TELREVIK.iOS.Native.Foundation.NSError error = (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError);
				_callback(leaderboardSets, error);
			});
			// This always returns null. The result is delivered only through the callback run by
			// CoreXT.RunOnMainThread.
			return null;
		}

		/// <summary>
		/// <para>Launches an asynchronous task to get icon images for the leaderboard set.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1523897-loadimagewithcompletionhandler?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after the image has been loaded or an error occurs.</param>
		/// <returns>Void</returns>
		public virtual void LoadImage(System.Action<TELREVIK.iOS.Native.UIKit.UIImage, TELREVIK.iOS.Native.Foundation.NSError> completionHandler) {
			// This passes this object's Uuid, and passes this to the cache where the static loader
			// passes null.
			GKLeaderboardSet.UP_GKLeaderboardSet_loadImageWithCompletionHandler_(this.Uuid, ((completionHandler != null) ? TELREVIK.iOS.Native.Internals._CallbackCache._Add((TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate)_GKLeaderboardSet_loadImageWithCompletionHandler__completionHandler_callback, completionHandler, this) : ""));
		}

		private static System.Object _GKLeaderboardSet_loadImageWithCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, System.Object> args) {
			TELREVIK.Core.CoreXT.RunOnMainThread(() => {
				System.Action<TELREVIK.iOS.Native.UIKit.UIImage, TELREVIK.iOS.Native.Foundation.NSError> _callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.UIKit.UIImage, TELREVIK.iOS.Native.Foundation.NSError>;
				// The "image" and "error" keys are both required. Each handle becomes its wrapper
				// through the object cache.
				TELREVIK.iOS.Native.UIKit.UIImage image = (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIImage), (args["image"] as string)) as TELREVIK.iOS.Native.UIKit.UIImage);
				TELREVIK.iOS.Native.Foundation.NSError error = (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError);
				_callback(image, error);
			});
			return null;
		}

		/// <summary>
		/// <para>Call this method after calling <see cref="TELREVIK.iOS.Native.GameKit.GKLeaderboardSet.LoadLeaderboardSets"/> to load additional leaderboards.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardset_class/1523076-loadleaderboardswithcompletionhandle?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after the leaderboards have been loaded.</param>
		/// <returns>Void</returns>
		public virtual void LoadLeaderboards(System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError> completionHandler) {
			// This uses the same Uuid and callback registration as LoadImage. It is meant for set
			// objects received from LoadLeaderboardSets.
			GKLeaderboardSet.UP_GKLeaderboardSet_loadLeaderboardsWithCompletionHandler_(this.Uuid, ((completionHandler != null) ? TELREVIK.iOS.Native.Internals._CallbackCache._Add((TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate)_GKLeaderboardSet_loadLeaderboardsWithCompletionHandler__completionHandler_callback, completionHandler, this) : ""));
		}

		private static System.Object _GKLeaderboardSet_loadLeaderboardsWithCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, System.Object> args) {
			TELREVIK.Core.CoreXT.RunOnMainThread(() => {
				System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError> _callback = _callbackGeneric as System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError>;
				// The leaderboards come back untyped, so each element must be cast by the caller.
				// The "leaderboards" and "error" keys must be present.
				System.Object[] leaderboards = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(args["leaderboards"]) as System.Object[];
				TELREVIK.iOS.Native.Foundation.NSError error = (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError);
				_callback(leaderboards, error);
			});
			return null;
		}
	}
}
