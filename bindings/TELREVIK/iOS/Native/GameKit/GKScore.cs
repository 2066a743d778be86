using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.GameKit
{
/*!
 * @brief Represents a leaderboard score that can be reported to Game Center
 *
 * Use this class to report a player's score on a specific leaderboard. You need to create a score object with the
 * leaderboard identifier and the player identifier who will receive  the score. <BR>
 *
 * You usually create a score object and submit its value. If creating a score object directly you should call reportScores on this object and everything else is populated automatically. This will submit the score the score object to Game Center. <BR><BR>
 *
 * Or
 *
 *
 * If you are receiving scores through a delegate call, the leaderboard Identifer and playerID will already be
 * set. You can use this score object to show what rank that score is on the leaderboard. To load the rank and other
 * information, you should call "reportScores" on this object. This form of reportScores does not have arguments
 * and doesn't take a score object. The method will populate all the information on the score object. Also, you can
 * pass through an array of challenges to reportScores, and any challenges won or lost will be returned to you through
 * delegate calls. <BR><BR>
 *
 * It is also recommended that when you just created a new score object and are about to submit the score with
 * reportScores, you should call reportScores with no arguments even though the object already has a score set.
 * This does a couple of things. Firstly, the rank variable will get populated with what leaderboard position the
 * score will be placed. You can also pass in eligible challenges to this form of reportScores, and any challenges
 * won or lost in conjunction with the score submit will be returned to you through delegate calls. <BR>
 *
 */
public class GKScore : NSObject
	{
		/// <summary>
		/// Reading _GameKitInit._initialized forces that type's static initializer to run before
		/// any GKScore member is used. The empty body is enough.
		/// </summary>
		static GKScore()
		{
			if (_GameKitInit._initialized) {}
		}


		// Mark: Constructors and Factory Methods

		/*! @brief Constructor used internally. Do not use. */
		public GKScore(_IosBaseClass._NewHelper helper) : base(helper) {}

		/*! @brief Constructor used internally. Do not use. */
		public GKScore(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {_Init ("GKScore", uuid);}

		/*! @brief Constructor used to create an empty GKScore. */
		public GKScore() : base(_newHelper)
		{
			// A null or empty handle means native allocation made nothing. The wrapper keeps a
			// null _uuid and is not registered.
			string nativeUuid = _IosBaseClass.UP_NSObject_alloc_init ("GKScore");
			if ( nativeUuid != null && nativeUuid.Length > 0 )
			{
				_Init ("GKScore", nativeUuid);
			}
			else
			{
				_uuid = null;
			}
		} 


		/*! @brief True if this is an instance of the GKScore class. If using an interface instead and need this, use "is" and cast to the GKScore class. */
		public static bool ClassExists { get{ return InstancesRespondToSelector ("init"); } }

		
		[DllImport ("__Internal")] protected static extern string UP_GKScore_get_category(string objUuid);
		[DllImport ("__Internal")] protected static extern void UP_GKScore_set_category(string objUuid, string value);
		/*!
		 * This ID is used to identify the category of your score that you are submitting. It is an abritrary value and
		 * might not correlate to any Game Center leaderboard.
		 * 
		 * If leaderboardIdentifier is set for a score then category must not be nil.
		 */
		public virtual string category { get{ return UP_GKScore_get_category(Uuid); } set{ UP_GKScore_set_category(Uuid, value); } }

		/// <summary>
		/// context crosses the bridge as an unsigned 64-bit value, so the whole ulong range is
		/// kept. Zero stands for no particular game type.
		/// </summary>
		[DllImport ("__Internal")] protected static extern ulong UP_GKScore_get_context(string objUuid);
		[DllImport ("__Internal")] protected static extern void UP_GKScore_set_context(string objUuid, ulong value);
		/*!
		 * @brief This value is a number you specify to differentiate between different game types, or leave as zero.
		 * 
		 */
		public virtual ulong context { get{ return UP_GKScore_get_context(Uuid); } set{ UP_GKScore_set_context(Uuid, value); } }

		/// <summary>
		/// The native value is seconds since 1 January 1970, as a double. The getter adds it to an
		/// epoch of unspecified kind, which ToLocalTime treats as UTC. For example, 86400.0 becomes
		/// 2 January 1970 00:00 UTC and is then shifted to the device's time zone.
		/// </summary>
		[DllImport ("__Internal")] protected static extern double UP_GKScore_get_date(string objUuid);
		/*! @brief This value is the submission date of the score. Not to be used for reporting a score. */
		public virtual DateTime date { get{ DateTime ret = new DateTime(1970,1,1).AddSeconds(UP_GKScore_get_date(Uuid)).ToLocalTime(); return ret;} }

		[DllImport ("__Internal")] protected static extern string UP_GKScore_get_formattedValue(string objUuid);
		/*! @brief This value is the formatted version of the score. It has all currency symbols and decimal separators required and is ready for display. */
		public virtual string formattedValue { get{ return UP_GKScore_get_formattedValue(Uuid); } }

		[DllImport ("__Internal")] protected static extern string UP_GKScore_get_leaderboardIdentifier(string objUuid);
		[DllImport ("__Internal")] protected static extern void UP_GKScore_set_leaderboardIdentifier(string objUuid, string value);
		/*! @brief This value is the ID of the leaderboard identifier this score object is reporting to.  */
		public virtual string leaderboardIdentifier { get{ return UP_GKScore_get_leaderboardIdentifier(Uuid); } set{ UP_GKScore_set_leaderboardIdentifier(Uuid, value); } }

		[DllImport ("__Internal")] protected static extern string UP_GKScore_get_playerID(string objUuid);
		/*! @brief This value is the playerID of the player the score is being reported against. */
		public virtual string playerID { get{ return UP_GKScore_get_playerID(Uuid); } }

		[DllImport ("__Internal")] protected static extern int UP_GKScore_get_rank(string objUuid);
		/*! @brief This value is populated after a score is reported with a rank position. For example 3 of 593 players. */
		public virtual int rank { get{ return UP_GKScore_get_rank(Uuid); } }

		[DllImport ("__Internal")] protected static extern bool UP_GKScore_get_shouldSetDefaultLeaderboard(string objUuid);
		[DllImport ("__Internal")] protected static extern void UP_GKScore_set_shouldSetDefaultLeaderboard(string objUuid, bool value);
		/*!
		 * @brief If set to yes, the score will be submitted to the leaderboard specified in "leaderboardIdentifier" and sets that leaderboard to the top of the game's leaderboard set.
		 * 
		 * When a player views the leaderboards through the Game Center UI (applicationâ€™s Game Center button),
		 * the leaderboard identifier defined as the default leaderboard will be initially displayed.
		 * 
		 * shouldSetDefaultLeaderboard deprecated iOS 5 and later iPhone applications released in the iPhone App
		 * Store may not change the default leaderboard. (If you need this feature, deploy a new application to Mac
		 * OS X that will change the leaderboard set through iTunes Connect.) We regret any inconvenience this causes.
		 * You can always set the default leaderboard through iTunes Connect.
		 */
		public virtual bool shouldSetDefaultLeaderboard { get{ return UP_GKScore_get_shouldSetDefaultLeaderboard(Uuid); } set{ UP_GKScore_set_shouldSetDefaultLeaderboard(Uuid, value); } }

		/// <summary>
		/// value crosses the bridge as a signed 64-bit integer, so any long is passed without
		/// narrowing.
		/// </summary>
		[DllImport ("__Internal")] protected static extern long UP_GKScore_get_value(string objUuid);
		[DllImport ("__Internal")] protected static extern void UP_GKScore_set_value(string objUuid, long value);
		/*!
		 * @brief This is the 64-bit integer value the player made. For example, this could represent the number of points.
		 */
		public virtual long value { get{ return UP_GKScore_get_value(Uuid); } set{ UP_GKScore_set_value(Uuid, value); } }

		[DllImport ("__Internal")] protected static extern string UP_GKScore_challengeComposeControllerWithPlayers_message_completionHandler_(string objUuid, string playerIDs, string message, string completionHandler);
		/*!
		 * @brief Present a UI view controller to compose a challenge.
		 * 
		 * This method returns a UI view controller. The view controller can be sent using
		 * presentViewController:animated:completion: . Once presented, the user can compose a challenge on that
		 * screen. When the controller is finished presenting, the completionHandler is called and the player can
		 * send the challenge. The players will be added as recipients in the view controller. The message will be
		 * pre-populated in the Message field. The user can cancel the challenge and this will return "didIssueChallenge"
		 * as false. The user can also change the players and message with a new value. In this case, "didIssueChallenge"
		 * will be false, and no challenge will be issued. You can then send the returned view controller again with new values
		 * for the players and message.
		 */
		public virtual UIViewController ChallengeComposeController(object[] playerIDs, string message, Action<UIViewController, bool, object[]> completionHandler)
		{
			// The recipients travel to native code as one serialized string, not as separate
			// arguments.
			string playerIDsIn = _Serializer._Serialize (playerIDs);
			string completionHandlerIn = completionHandler == null ? "" : _CallbackCache._Add (_challengeComposeControllerWithPlayers_message_completionHandler__completionHandler_callback, completionHandler, this);
			// The native call returns the controller's handle right away. The completion handler
			// fires later, when the user is done with the compose screen, so the returned
			// controller must be presented first.
			string ret = UP_GKScore_challengeComposeControllerWithPlayers_message_completionHandler_(Uuid, playerIDsIn, message, completionHandlerIn);
			return (_ObjectCache._Create(typeof(UIViewController), ret) as UIViewController);
		}
		/// <summary>
		/// Dispatcher for the compose handler. It unpacks the results and runs the user handler on
		/// the main thread, returning null to the bridge at once.
		/// </summary>
		private static object _challengeComposeControllerWithPlayers_message_completionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
			Action<UIViewController, bool, object[]> _callback = _callbackGeneric as Action<UIViewController, bool, object[]>;
			UIViewController composeControllerOut = _ObjectCache._Create(typeof(UIViewController), args["composeController"] as string) as UIViewController;
			// Convert.ChangeType accepts a boolean, a "True" or "False" string, or a number, where
			// any nonzero value is true. A null value throws InvalidCastException, and a missing
			// key throws KeyNotFoundException.
			bool didIssueChallengeOut = (bool)Convert.ChangeType(args["didIssueChallenge"], typeof(bool));
			// If the payload does not deserialize to an array, the handler gets null instead of a
			// recipient list.
			object[] sentPlayerIDsOut = _Serializer._Deserialize(args["sentPlayerIDs"]) as object[];
			_callback(composeControllerOut, didIssueChallengeOut, sentPlayerIDsOut);
			});
			return null;
		}




		[DllImport ("__Internal")] protected static extern string UP_GKScore_alloc_initWithCategory_(string className, string category);
		/*!
		 * @brief Constructor method used to create the score object with a category
		 *
		 * @warning This constructor is to be used in cases where the category string is known to the developer.
		 * If the category string is returned from another Game Center object, then the category parameter must be nil
		 * when setting the leaderboard string on this object.
		 */
		public GKScore(string category) : base(_newHelper)
		{
			// A null or empty handle from the category initializer leaves _uuid null, the same as
			// the parameterless constructor.
			string nativeUuid = UP_GKScore_alloc_initWithCategory_("GKScore", category);
			if ( nativeUuid != null && nativeUuid.Length > 0 )
			{
				_Init ("GKScore", nativeUuid);
			}
			else
			{
				_uuid = null;
			}

		} 

		[DllImport ("__Internal")] protected static extern string UP_GKScore_alloc_initWithLeaderboardIdentifier_forPlayer_(string className, string identifier, string playerID);
		/*!
		 * @brief Constructor method used to create the score object with a leaderboard identifier
		 *
		 * Use this constructor to create a score object that can be submitted to a leaderboard. The playerID and the leaderboard must be set for this score object. The player ID is the ID of the player retrieved from Game Center. Set the leaderboard ID to the identifier of a leaderboard created through Game Center. You can query for these defined leaderboards through the GKLeaderboard class and its methods. Use the reportScores method of this class to submit the score object to Game Center. In order to submit a score to a leaderboard, the leaderboard must be defined through itunesConnect. 
		 */
		public GKScore(string identifier, string playerID) : base(_newHelper)
		{
			// Both the leaderboard identifier and the player ID go to the native initializer as
			// given. A failed allocation leaves _uuid null.
			string nativeUuid = UP_GKScore_alloc_initWithLeaderboardIdentifier_forPlayer_("GKScore", identifier, playerID);
			if ( nativeUuid != null && nativeUuid.Length > 0 )
			{
				_Init ("GKScore", nativeUuid);
			}
			else
			{
				_uuid = null;
			}

		} 

		
		[DllImport ("__Internal")] protected static extern void UP_GKScore_issueChallengeToPlayers_message_(string objUuid, string playerIDs, string message);
		/*!
		 * @brief Issue a challenge without user interaction to the specified players.
		 * Send a message with the specified text.
		 */
		public virtual void IssueChallengeToPlayers(object[] playerIDs, string message)
		{
			// No handler is taken here. The call returns without any word on whether the challenge
			// was issued.
			string playerIDsIn = _Serializer._Serialize (playerIDs);
			UP_GKScore_issueChallengeToPlayers_message_(Uuid, playerIDsIn, message);
		} 



		[DllImport ("__Internal")] protected static extern void UP_GKScore_reportScores_withCompletionHandler_(string scores, string completionHandler);
		/*!
		 * @brief report one or more GKScore objects to the server.
		 */
		public static void ReportScores(object[] scores, Action<NSError> completionHandler)
		{
			string scoresIn = _Serializer._Serialize (scores);
			// The static overloads register only the handler, with no instance, because no single
			// score owns the results.
			string completionHandlerIn = completionHandler == null ? "" : _CallbackCache._Add (_reportScores_withCompletionHandler__completionHandler_callback, completionHandler);
			UP_GKScore_reportScores_withCompletionHandler_(scoresIn, completionHandlerIn);
		}
		private static object _reportScores_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
			Action<NSError> _callback = _callbackGeneric as Action<NSError>;
			NSError errorOut = _ObjectCache._Create(typeof(NSError), args["error"] as string ) as NSError;
			_callback(errorOut);
			});
			return null;
		}



		[DllImport ("__Internal")] protected static extern void UP_GKScore_reportScores_withEligibleChallenges_withCompletionHandler_(string scores, string challenges, string completionHandler);
		/*!
		 * @brief report one or more GKScore objects to the server and some eligible challenges.
		 *
		 * The scores array contains the list of scores you want to submit. The challenges array represents the
		 * eligible challenges to update with this score submission. The array can be null if there are no
		 * challenges to update. Any challenges already issued to other players will be returned via async delegate calls received by the GKChallengeEventHandlerDelegate.
		 *
		 */
		public static void ReportScores(object[] scores, object[] challenges, Action<NSError> completionHandler)
		{
			string scoresIn = _Serializer._Serialize (scores);
			// The scores and the challenges are serialized separately and sent as two strings.
			string challengesIn = _Serializer._Serialize (challenges);
			string completionHandlerIn = completionHandler == null ? "" : _CallbackCache._Add (_reportScores_withEligibleChallenges_withCompletionHandler__completionHandler_callback, completionHandler);
			UP_GKScore_reportScores_withEligibleChallenges_withCompletionHandler_(scoresIn, challengesIn, completionHandlerIn);
		}
		/// <summary>
		/// Each overload has its own dispatcher, so the cache key matches the native method that
		/// reports back.
		/// </summary>
		private static object _reportScores_withEligibleChallenges_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
			Action<NSError> _callback = _callbackGeneric as Action<NSError>;
			NSError errorOut = _ObjectCache._Create(typeof(NSError), args["error"] as string ) as NSError;
			_callback(errorOut);
			});
			return null;
		}








		
		/* This method can be used to check if a class supports a selector
		 * Returns true if the class supports the given selector
		 */
		public static bool InstancesRespondToSelector(string selectorName)
		{
			// The class name is passed as a fixed string, so this check asks about the native
			// GKScore class and not about a managed subclass.
			return NSObject.UP_NSObject_instancesRespondToSelector ("GKScore", selectorName);
		}



	
		[DllImport ("__Internal")] protected static extern void UP_GKScore_reportScoreWithCompletionHandler_(string objUuid, string completionHandler);
		/*!
		 * @brief report this instance of GKScore to the server.
		 * This method will populate all the scores information into this instance of the score object.
		 */
		public virtual void ReportScore(Action<NSError> completionHandler)
		{
			// This instance is stored with the handler. The native report then fills in fields
			// such as rank on the same object the caller holds.
			string completionHandlerIn = completionHandler == null ? "" : _CallbackCache._Add (_reportScoreWithCompletionHandler__completionHandler_callback, completionHandler, this);
			UP_GKScore_reportScoreWithCompletionHandler_(Uuid, completionHandlerIn);
		}
		private static object _reportScoreWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
			Action<NSError> _callback = _callbackGeneric as Action<NSError>;
			NSError errorOut = _ObjectCache._Create(typeof(NSError), args["error"] as string ) as NSError;
			_callback(errorOut);
			});
			return null;
		}






		
	}
}
