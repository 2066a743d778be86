namespace TELREVIK.iOS.Native.GameKit {

	/// <summary>
	/// <para>Instances of this class retrieve ranks for players from Game Center.</para>
	/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard?language=objc</para>
	/// </summary>
	public class GKLeaderboard : TELREVIK.iOS.Native.Foundation.NSObject {

		/// <summary>
		/// The empty if body is intentional. Reading _GameKitInit._initialized forces that type's
		/// static initialization to run before any member of GKLeaderboard is used, and so before
		/// any native entry point below is called. Removing the read would drop that ordering.
		/// </summary>
		static GKLeaderboard() {
			if (TELREVIK.iOS.Native.Internals._GameKitInit._initialized) { }
		}


		// Objective-C methods


		/// <summary>
		/// <para>Launch an asynchronous task to get the category and title information for all leaderboards configured in iTunes Connect.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521876-loadcategorieswithcompletionhandle?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after the leaderboard categories have been loaded or if an error occurs.</param>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_loadCategoriesWithCompletionHandler_")]
		protected extern static void UP_GKLeaderboard_loadCategoriesWithCompletionHandler_(string completionHandler);

		/// <summary>
		/// <para>Launch an asynchronous task to get a list of all leaderboards configured in iTunes Connect.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/2269854-loadleaderboardswithcompletionhandl?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after the leaderboards have been loaded.</param>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_loadLeaderboardsWithCompletionHandler_")]
		protected extern static void UP_GKLeaderboard_loadLeaderboardsWithCompletionHandler_(string completionHandler);

		/// <summary>
		/// <para>Sets a leaderboard to the default leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1524260-setdefaultleaderboard?language=objc</para>
		/// </summary>
		/// <param name="leaderboardIdentifier">The unique identifier for the leaderboard. Do not pass nil.</param>
		///<br/><param name="completionHandler">The block called after the operation ends. The completion handler has a single NSError object. The operation succeeded if error is nil.</param>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_setDefaultLeaderboard_withCompletionHandler_")]
		protected extern static void UP_GKLeaderboard_setDefaultLeaderboard_withCompletionHandler_(string leaderboardIdentifier, string completionHandler);

		/// <summary>
		/// <para>Launches an asynchronous task to get icon images for the leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521917-loadimagewithcompletionhandler?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after image has been loaded or an error occurs.</param>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_loadImageWithCompletionHandler_")]
		protected extern static void UP_GKLeaderboard_loadImageWithCompletionHandler_(string objUuid, string completionHandler);

		/// <summary>
		/// <para>Launch an asynchronous task to load scores for the current leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521745-loadscoreswithcompletionhandler?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block that is called when the scores have loaded or an error has occurred.</param>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_loadScoresWithCompletionHandler_")]
		protected extern static void UP_GKLeaderboard_loadScoresWithCompletionHandler_(string objUuid, string completionHandler);



		// Objective-C properties


		/// <summary>
		/// <para>The category identifier.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521898-category?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The category identifier.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521898-category/getter?language=objc</para>
		/// <para><br/>Setter:
		/// <para>The category identifier.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521898-category/setter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_category")]
		protected extern static string UP_GKLeaderboard_get_category(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_set_category")]
		protected extern static void UP_GKLeaderboard_set_category(string objUuid, string value);
		/// <summary>
		/// <para>The category identifier.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521898-category?language=objc</para>
		/// </summary>
		public virtual string category {
			// Every read and write goes to the native object named by Uuid. Nothing is cached on
			// the C# side, so two reads can differ if the native state changed in between.
			get {
				return GKLeaderboard.UP_GKLeaderboard_get_category(this.Uuid);
			}
			set {
				GKLeaderboard.UP_GKLeaderboard_set_category(this.Uuid, value);
			}
		}


		/// <summary>
		/// <para>Identifies a group of leaderboards. Search for other leaderboards with the same identifier to find leaderboards that share their scores among games.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/3161863-groupidentifier?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>Identifies a group of leaderboards. Search for other leaderboards with the same identifier to find leaderboards that share their scores among games.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/3161863-groupidentifier/getter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_groupIdentifier")]
		protected extern static string UP_GKLeaderboard_get_groupIdentifier(string objUuid);

		/// <summary>
		/// <para>Identifies a group of leaderboards. Search for other leaderboards with the same identifier to find leaderboards that share their scores among games.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/3161863-groupidentifier?language=objc</para>
		/// </summary>
		public virtual string groupIdentifier {
			// This property is read-only because no set entry point is imported for
			// groupIdentifier.
			get {
				return GKLeaderboard.UP_GKLeaderboard_get_groupIdentifier(this.Uuid);
			}
		}


		/// <summary>
		/// <para>The identifier of the leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521537-identifier?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The identifier of the leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521537-identifier/getter?language=objc</para>
		/// <para><br/>Setter:
		/// <para>The identifier of the leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521537-identifier/setter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_identifier")]
		protected extern static string UP_GKLeaderboard_get_identifier(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_set_identifier")]
		protected extern static void UP_GKLeaderboard_set_identifier(string objUuid, string value);
		/// <summary>
		/// <para>The identifier of the leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521537-identifier?language=objc</para>
		/// </summary>
		public virtual string identifier {
			get {
				return GKLeaderboard.UP_GKLeaderboard_get_identifier(this.Uuid);
			}
			// The value is passed to the native setter unchanged, including null.
			set {
				GKLeaderboard.UP_GKLeaderboard_set_identifier(this.Uuid, value);
			}
		}


		/// <remarks>
		/// Getter:
		/// <para>A Boolean value that indicates whether the array is populated with scores.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/2073573-loading?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_loading")]
		protected extern static bool UP_GKLeaderboard_get_loading(string objUuid);

		/// <summary>
		/// <para>A Boolean value that indicates whether the array is populated with scores.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/2073573-loading?language=objc</para>
		/// </summary>
		public virtual bool loading {
			// This value is read from the native object on each access. Read it again when it is
			// needed rather than keeping a copy.
			get {
				return GKLeaderboard.UP_GKLeaderboard_get_loading(this.Uuid);
			}
		}


		/// <summary>
		/// <para>The local player's score information. If this property is nil, the last call to <see cref="TELREVIK.iOS.Native.GameKit.GKLeaderboard.LoadScores"/> completion handler didn't include this information. Include <see cref="TELREVIK.iOS.Native.GameKit.GKLeaderboardPlayerScope.GlobalPlayerScope"/> in the playerScope property to include this information.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521630-localplayerscore?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The local player's score information. If this property is nil, the last call to <see cref="TELREVIK.iOS.Native.GameKit.GKLeaderboard.LoadScores"/> completion handler didn't include this information. Include <see cref="TELREVIK.iOS.Native.GameKit.GKLeaderboardPlayerScope.GlobalPlayerScope"/> in the playerScope property to include this information.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521630-localplayerscore/getter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_localPlayerScore")]
		protected extern static string UP_GKLeaderboard_get_localPlayerScore(string objUuid);

		/// <summary>
		/// <para>The local player's score information. If this property is nil, the last call to <see cref="TELREVIK.iOS.Native.GameKit.GKLeaderboard.LoadScores"/> completion handler didn't include this information. Include <see cref="TELREVIK.iOS.Native.GameKit.GKLeaderboardPlayerScope.GlobalPlayerScope"/> in the playerScope property to include this information.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521630-localplayerscore?language=objc</para>
		/// </summary>
		public virtual GKScore localPlayerScore {
			get {
				// The native side returns an object handle string, not the score itself.
				var _ret = GKLeaderboard.UP_GKLeaderboard_get_localPlayerScore(this.Uuid);
				// The GKScore wrapper is produced through the object cache. The as cast gives null
				// rather than throwing if the cache yields some other type.
				return (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.GameKit.GKScore), _ret) as TELREVIK.iOS.Native.GameKit.GKScore);
			}
		}


		/// <summary>
		/// <para>The maximum possible range leaderboard scores can reach. This range is set on iTunes Connect.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521708-maxrange?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The maximum possible range leaderboard scores can reach. This range is set on iTunes Connect.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521708-maxrange/getter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_maxRange")]
		protected extern static uint UP_GKLeaderboard_get_maxRange(string objUuid);

		/// <summary>
		/// <para>The maximum possible range leaderboard scores can reach. This range is set on iTunes Connect.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521708-maxrange?language=objc</para>
		/// </summary>
		public virtual uint maxRange {
			// The value is unsigned, so it is never negative. Mixing it with int arithmetic needs
			// an explicit cast.
			get {
				return GKLeaderboard.UP_GKLeaderboard_get_maxRange(this.Uuid);
			}
		}


		/// <summary>
		/// <para>The list of players to include in loaded scores. Load all players', only friends', or only local player's scores</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/3766899-playerscope?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The list of players to include in loaded scores. Load all players', only friends', or only local player's scores</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/3766899-playerscope/getter?language=objc</para>
		/// <para><br/>Setter:
		/// <para>The list of players to include in loaded scores. Load all players', only friends', or only local player's scores</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/3766899-playerscope/setter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_playerScope")]
		protected extern static int UP_GKLeaderboard_get_playerScope(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_set_playerScope")]
		protected extern static void UP_GKLeaderboard_set_playerScope(string objUuid, int value);
		/// <summary>
		/// <para>The list of players to include in loaded scores. Load all players', only friends', or only local player's scores</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/3766899-playerscope?language=objc</para>
		/// </summary>
		public virtual TELREVIK.iOS.Native.GameKit.GKLeaderboardPlayerScope playerScope {
			get {
				var _ret = GKLeaderboard.UP_GKLeaderboard_get_playerScope(this.Uuid);
				// A C# enum cast does not validate. A number with no matching
				// GKLeaderboardPlayerScope member passes through as an unnamed enum value.
				return (TELREVIK.iOS.Native.GameKit.GKLeaderboardPlayerScope)_ret;
			}
			set {
				// Only the underlying number crosses the boundary, so the members of
				// GKLeaderboardPlayerScope must keep the same numeric values as the native
				// enumeration.
				GKLeaderboard.UP_GKLeaderboard_set_playerScope(this.Uuid, (int)value);
			}
		}


		/// <summary>
		/// <para>The range of leaderboard scores to retrieve.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521672-range?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The range of leaderboard scores to retrieve.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521672-range/getter?language=objc</para>
		/// <para><br/>Setter:
		/// <para>The range of leaderboard scores to retrieve.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521672-range/setter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_range")]
		protected extern static string UP_GKLeaderboard_get_range(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_set_range")]
		protected extern static void UP_GKLeaderboard_set_range(string objUuid, string value);
		/// <summary>
		/// <para>The range of leaderboard scores to retrieve.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521672-range?language=objc</para>
		/// </summary>
		public virtual TELREVIK.iOS.Native.Foundation.NSRange range {
			get {
				var _ret = GKLeaderboard.UP_GKLeaderboard_get_range(this.Uuid);
				// The range travels as a serialized string. This getter uses a hard cast, unlike
				// the scores getter, so a deserialized value of another type throws
				// InvalidCastException instead of becoming null.
				return (TELREVIK.iOS.Native.Foundation.NSRange)TELREVIK.iOS.Native.Internals._Serializer._Deserialize(_ret);
			}
			set {
				// The setter serializes the whole range into the same string form the getter
				// decodes, so both directions must use _Serializer.
				GKLeaderboard.UP_GKLeaderboard_set_range(this.Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value));
			}
		}


		/// <summary>
		/// <para>The players' scores. Use groupIdentifier, title, category, and identifier to identify the leaderboard, including localPlayerScore.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521835-scores?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The players' scores. Use groupIdentifier, title, category, and identifier to identify the leaderboard, including localPlayerScore.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521835-scores/getter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_scores")]
		protected extern static string UP_GKLeaderboard_get_scores(string objUuid);

		/// <summary>
		/// <para>The players' scores. Use groupIdentifier, title, category, and identifier to identify the leaderboard, including localPlayerScore.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521835-scores?language=objc</para>
		/// </summary>
		public virtual System.Object[] scores {
			get {
				var _ret = GKLeaderboard.UP_GKLeaderboard_get_scores(this.Uuid);
				// The as cast yields null, not an exception, when the deserialized value is not an
				// object array. The elements are untyped, so each one must be cast by the caller.
				return (TELREVIK.iOS.Native.Internals._Serializer._Deserialize(_ret) as System.Object[]);
			}
		}


		/// <summary>
		/// <para>The time scope of the scores to request. Load all time, last day, or last week's scores.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521834-timescope?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The time scope of the scores to request. Load all time, last day, or last week's scores.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521834-timescope/getter?language=objc</para>
		/// <para><br/>Setter:
		/// <para>The time scope of the scores to request. Load all time, last day, or last week's scores.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521834-timescope/setter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_timeScope")]
		protected extern static int UP_GKLeaderboard_get_timeScope(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_set_timeScope")]
		protected extern static void UP_GKLeaderboard_set_timeScope(string objUuid, int value);
		/// <summary>
		/// <para>The time scope of the scores to request. Load all time, last day, or last week's scores.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521834-timescope?language=objc</para>
		/// </summary>
		public virtual TELREVIK.iOS.Native.GameKit.GKLeaderboardTimeScope timeScope {
			get {
				var _ret = GKLeaderboard.UP_GKLeaderboard_get_timeScope(this.Uuid);
				// This works the same way as playerScope. The cast is unchecked, and the numbers
				// of GKLeaderboardTimeScope must match the native values.
				return (TELREVIK.iOS.Native.GameKit.GKLeaderboardTimeScope)_ret;
			}
			set {
				GKLeaderboard.UP_GKLeaderboard_set_timeScope(this.Uuid, (int)value);
			}
		}


		/// <summary>
		/// <para>The title of the leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521640-title?language=objc</para>
		/// </summary>
		/// <remarks>
		/// Getter:
		/// <para>The title of the leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521640-title/getter?language=objc</para>
		/// <para></remarks>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_get_title")]
		protected extern static string UP_GKLeaderboard_get_title(string objUuid);

		/// <summary>
		/// <para>The title of the leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521640-title?language=objc</para>
		/// </summary>
		public virtual string title {
			get {
				// This property is read-only because no set entry point is imported for title.
				return GKLeaderboard.UP_GKLeaderboard_get_title(this.Uuid);
			}
		}



		// Constructors and instance class helpers

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboard_alloc_initWithPlayerIDs_")]
		protected extern static string UP_GKLeaderboard_alloc_initWithPlayerIDs_(string className, string playerIDs);
		/// <summary>
		/// <para>Creates a leaderboard instance.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard/1521880-init?language=objc</para>
		/// </summary>
		/// <param name="playerIDs">The production-ready unique identifiers for players to load scores.</param>
		/// <returns>A GKLeaderboard.</returns>
		public GKLeaderboard(System.Object[] playerIDs) : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
			// Allocation and initialization happen in one native call selected by class name. The
			// player IDs are sent serialized as one string.
			string _allocRet = GKLeaderboard.UP_GKLeaderboard_alloc_initWithPlayerIDs_("GKLeaderboard", TELREVIK.iOS.Native.Internals._Serializer._Serialize(playerIDs));
			// A null or empty handle means the native side produced no object.
			if (_allocRet != null && _allocRet.Length > 0) {
				this._Init("GKLeaderboard", _allocRet);
			} else {
				// A failed native creation does not throw. The wrapper is left with a null _uuid,
				// and every later call passes that null Uuid to native code.
				this._uuid = null;
			}
		}


		/// <summary>
		/// <para>Used internally to create C# class from an existing Objective-C object</para>
		/// </summary>
		/// <param name="_helper">Automatically supplied parameter. Use _IosBaseClass._newHelper</param>
		public GKLeaderboard(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper) {
		}

		/// <summary>
		/// <para>Used internally to create C# class from an existing Objective-C object</para>
		/// </summary>
		/// <param name="_helper">Automatically supplied parameter. Use _IosBaseClass._newHelper</param>
		/// <param name="_uuid">UUID generated by the bridge. Uniquely identifies the Objective-C instance, which lives as long as the _uuid Dictionary key.</param>
		public GKLeaderboard(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			// This constructor wraps an existing native object and allocates nothing. The uuid
			// must be a handle issued by the bridge.
			this._Init("GKLeaderboard", uuid);
		}


		/// <summary>
		/// <para>Used internally to create C# class from an existing Objective-C object</para>
		/// </summary>
		public GKLeaderboard() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
			// This is a plain alloc and init by class name, with no leaderboard-specific
			// arguments. Failure is handled the same way as in the playerIDs constructor.
			string _allocInitRet = TELREVIK.iOS.Native.Internals._IosBaseClass.UP_NSObject_alloc_init("GKLeaderboard");
			if (_allocInitRet != null && _allocInitRet.Length > 0) {
				this._Init("GKLeaderboard", _allocInitRet);
			} else {
				this._uuid = null;
			}	
		}



		// Derived helpers 



		public static bool ClassExists {
			// Every NSObject subclass responds to init, so this probe is true exactly when the
			// class is present in the running system.
			get { return TELREVIK.iOS.Native.GameKit.GKLeaderboard.InstancesRespondToSelector("init"); }
		}



		/// <summary>
		/// <para>Helper that calls Objective-C instancesRespondToSelector on the class object</para>
		/// </summary>
		/// <param name="selectorName">Objective-C selector (constructed if it contains colons)</param>
		/// <returns>true if instances of the class respond to the selector, false otherwise. Returns false if class does not exist.</returns>
		public static bool InstancesRespondToSelector(string selectorName) {
			// The class name is passed as a string and must match the native class name exactly. A
			// misspelt name makes the check return false rather than fail.
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("GKLeaderboard", selectorName);
		}

		// Callback Handlers



		/// <summary>
		/// <para>Launch an asynchronous task to get the category and title information for all leaderboards configured in iTunes Connect.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521876-loadcategorieswithcompletionhandle?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after the leaderboard categories have been loaded or if an error occurs.</param>
		/// <returns>Void</returns>
		public static void LoadCategories(System.Action<System.Object[], System.Object[], TELREVIK.iOS.Native.Foundation.NSError> completionHandler) {
			// With a null handler an empty key is sent and no callback is registered. Otherwise
			// the static helper and the user's handler are stored together, and the returned key
			// is what the native side uses to call back.
			GKLeaderboard.UP_GKLeaderboard_loadCategoriesWithCompletionHandler_(((completionHandler != null) ? TELREVIK.iOS.Native.Internals._CallbackCache._Add((TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate)_GKLeaderboard_loadCategoriesWithCompletionHandler__completionHandler_callback, completionHandler, null) : ""));
		}

		/// <summary>
		/// The native side calls this static helper with a dictionary of results. The indexer
		/// throws KeyNotFoundException, so "categories", "titles" and "error" must always be
		/// present, even when their values are null.
		/// </summary>
		private static System.Object _GKLeaderboard_loadCategoriesWithCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, System.Object> args) {
			// Decoding and the user's callback are both handed to CoreXT.RunOnMainThread instead
			// of running directly in this helper.
			TELREVIK.Core.CoreXT.RunOnMainThread(() => {
				// The cast relies on the public method having stored a delegate of exactly this
				// Action type. A mismatch would leave _callback null, and the call below would
				// throw.
				System.Action<System.Object[], System.Object[], TELREVIK.iOS.Native.Foundation.NSError> _callback = _callbackGeneric as System.Action<System.Object[], System.Object[], TELREVIK.iOS.Native.Foundation.NSError>;
				// In GameKit the categories and titles arrays correspond index by index, so the
				// title for categories[i] is titles[i].
				System.Object[] categories = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(args["categories"]) as System.Object[];
				System.Object[] titles = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(args["titles"]) as System.Object[];
				// The error arrives as an object handle string. The as string cast turns any
				// non-string value into null before it reaches the cache.
				TELREVIK.iOS.Native.Foundation.NSError error = (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError);
				_callback(categories, titles, error);
			});
			// This always returns null. Results reach the caller only through the callback.
			return null;
		}

		/// <summary>
		/// <para>Launch an asynchronous task to get a list of all leaderboards configured in iTunes Connect.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/2269854-loadleaderboardswithcompletionhandl?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after the leaderboards have been loaded.</param>
		/// <returns>Void</returns>
		public static void LoadLeaderboards(System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError> completionHandler) {
			// This follows the same registration rule as LoadCategories: a null handler sends an
			// empty key and registers nothing.
			GKLeaderboard.UP_GKLeaderboard_loadLeaderboardsWithCompletionHandler_(((completionHandler != null) ? TELREVIK.iOS.Native.Internals._CallbackCache._Add((TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate)_GKLeaderboard_loadLeaderboardsWithCompletionHandler__completionHandler_callback, completionHandler, null) : ""));
		}

		/// <summary>
		/// The "leaderboards" and "error" keys must both be present, or the indexer throws inside
		/// the deferred work.
		/// </summary>
		private static System.Object _GKLeaderboard_loadLeaderboardsWithCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, System.Object> args) {
			TELREVIK.Core.CoreXT.RunOnMainThread(() => {
				System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError> _callback = _callbackGeneric as System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError>;
				// The elements are untyped, so each one must be cast to GKLeaderboard by the
				// caller. The array is null if the payload is not an object array.
				System.Object[] leaderboards = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(args["leaderboards"]) as System.Object[];
				TELREVIK.iOS.Native.Foundation.NSError error = (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError);
				_callback(leaderboards, error);
			});
			return null;
		}

		/// <summary>
		/// <para>Sets a leaderboard to the default leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1524260-setdefaultleaderboard?language=objc</para>
		/// </summary>
		/// <param name="leaderboardIdentifier">The unique identifier for the leaderboard. Do not pass nil.</param>
		///<br/><param name="completionHandler">The block called after the operation ends. The completion handler has a single NSError object. The operation succeeded if error is nil.</param>
		/// <returns>Void</returns>
		public static void SetDefaultLeaderboard(string leaderboardIdentifier, System.Action<TELREVIK.iOS.Native.Foundation.NSError> completionHandler) {
			// The identifier is forwarded unchanged. Only the completion handler goes through the
			// callback cache.
			GKLeaderboard.UP_GKLeaderboard_setDefaultLeaderboard_withCompletionHandler_(leaderboardIdentifier, ((completionHandler != null) ? TELREVIK.iOS.Native.Internals._CallbackCache._Add((TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate)_GKLeaderboard_setDefaultLeaderboard_withCompletionHandler__completionHandler_callback, completionHandler, null) : ""));
		}

		/// <summary>
		/// Only the "error" key is read here, so it must always be supplied, even on success.
		/// </summary>
		private static System.Object _GKLeaderboard_setDefaultLeaderboard_withCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, System.Object> args) {
			TELREVIK.Core.CoreXT.RunOnMainThread(() => {
				System.Action<TELREVIK.iOS.Native.Foundation.NSError> _callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.Foundation.NSError>;
				TELREVIK.iOS.Native.Foundation.NSError error = (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError);
				_callback(error);
			});
			return null;
		}

		/// <summary>
		/// <para>Launches an asynchronous task to get icon images for the leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521917-loadimagewithcompletionhandler?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block to be executed after image has been loaded or an error occurs.</param>
		/// <returns>Void</returns>
		public virtual void LoadImage(System.Action<TELREVIK.iOS.Native.UIKit.UIImage, TELREVIK.iOS.Native.Foundation.NSError> completionHandler) {
			// Instance loaders send this object's Uuid and pass this to the cache, where the
			// static loaders pass null.
			GKLeaderboard.UP_GKLeaderboard_loadImageWithCompletionHandler_(this.Uuid, ((completionHandler != null) ? TELREVIK.iOS.Native.Internals._CallbackCache._Add((TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate)_GKLeaderboard_loadImageWithCompletionHandler__completionHandler_callback, completionHandler, this) : ""));
		}

		private static System.Object _GKLeaderboard_loadImageWithCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, System.Object> args) {
			TELREVIK.Core.CoreXT.RunOnMainThread(() => {
				System.Action<TELREVIK.iOS.Native.UIKit.UIImage, TELREVIK.iOS.Native.Foundation.NSError> _callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.UIKit.UIImage, TELREVIK.iOS.Native.Foundation.NSError>;
				// Both the "image" and "error" keys are required. Each handle is turned into its
				// wrapper through the object cache.
				TELREVIK.iOS.Native.UIKit.UIImage image = (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIImage), (args["image"] as string)) as TELREVIK.iOS.Native.UIKit.UIImage);
				TELREVIK.iOS.Native.Foundation.NSError error = (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError);
				_callback(image, error);
			});
			return null;
		}

		/// <summary>
		/// <para>Launch an asynchronous task to load scores for the current leaderboard.</para>
		/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboard_class/1521745-loadscoreswithcompletionhandler?language=objc</para>
		/// </summary>
		/// <param name="completionHandler">A block that is called when the scores have loaded or an error has occurred.</param>
		/// <returns>Void</returns>
		public virtual void LoadScores(System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError> completionHandler) {
			// The load reads playerScope, timeScope and range from the native object, so set them
			// before calling this method.
			GKLeaderboard.UP_GKLeaderboard_loadScoresWithCompletionHandler_(this.Uuid, ((completionHandler != null) ? TELREVIK.iOS.Native.Internals._CallbackCache._Add((TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate)_GKLeaderboard_loadScoresWithCompletionHandler__completionHandler_callback, completionHandler, this) : ""));
		}

		private static System.Object _GKLeaderboard_loadScoresWithCompletionHandler__completionHandler_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, System.Object> args) {
			TELREVIK.Core.CoreXT.RunOnMainThread(() => {
				System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError> _callback = _callbackGeneric as System.Action<System.Object[], TELREVIK.iOS.Native.Foundation.NSError>;
				// The scores arrive serialized and untyped, so each one must be cast by the
				// caller. The array is null when the payload is not an object array.
				System.Object[] scores = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(args["scores"]) as System.Object[];
				TELREVIK.iOS.Native.Foundation.NSError error = (TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), (args["error"] as string)) as TELREVIK.iOS.Native.Foundation.NSError);
				_callback(scores, error);
			});
			return null;
		}

	}
}
