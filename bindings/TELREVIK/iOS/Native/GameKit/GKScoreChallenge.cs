using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit
{
/*!
 * @brief Represents a leaderboard score challenge.
 *
 * Retrieves the current user's received score challenges.
 */
public class GKScoreChallenge : GKChallenge
	{
		/// <summary>
		/// Reading _GameKitInit._initialized forces its static initializer to run before this class
		/// is used.
		/// </summary>
		static GKScoreChallenge()
		{
			if (_GameKitInit._initialized) {}
		}


		// Mark: Constructors and Factory Methods

		/*! @brief Constructor used internally. Do not use. */
		public GKScoreChallenge(_IosBaseClass._NewHelper helper) : base(helper) {}

		/*! @brief Constructor used internally. Do not use. */
		public GKScoreChallenge(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {_Init ("GKScoreChallenge", uuid);}

		/*! @brief Constructor used to create an empty GKScoreChallenge. */
		public GKScoreChallenge() : base(_newHelper)
		{
			// A null or empty handle leaves the wrapper unregistered with a null _uuid.
			string nativeUuid = _IosBaseClass.UP_NSObject_alloc_init ("GKScoreChallenge");
			if ( nativeUuid != null && nativeUuid.Length > 0 )
			{
				_Init ("GKScoreChallenge", nativeUuid);
			}
			else
			{
				_uuid = null;
			}
		} 


		/*! @brief True if this is an instance of the GKScoreChallenge class. If using an interface instead and need this, use "is" and cast to the GKScoreChallenge class. */
		public static bool ClassExists { get{ return InstancesRespondToSelector ("init"); } }

		
		/// <summary>
		/// Each read asks native code for the current score handle and wraps it through
		/// _ObjectCache. Nothing is held on the managed side.
		/// </summary>
		[DllImport ("__Internal")] protected static extern string UP_GKScoreChallenge_get_score(string objUuid);
		/*!
		 * @brief The challenged score
		 */
		public virtual GKScore score { get{ string ret = UP_GKScoreChallenge_get_score(Uuid); return (_ObjectCache._Create(typeof(GKScore), ret) as GKScore);} }

		
		/* This method can be used to check if a class supports a selector
		 * Returns true if the class supports the given selector
		 */
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector ("GKScoreChallenge", selectorName);
		}



		[DllImport ("__Internal")] protected static extern void UP_GKScoreChallenge_loadReceivedChallengesWithCompletionHandler_(string completionHandler);
		/*!
		 * @brief Load a list of scores that were challenged.
		 *
		 * returns an array of GKScoreChallenges.
		 */
		public static void LoadReceivedChallenges(Action<object[], NSError> completionHandler)
		{
			// With a null handler an empty key is sent, and the loaded challenges are never
			// delivered.
			string completionHandlerIn = completionHandler == null ? "" : _CallbackCache._Add (_loadReceivedChallengesWithCompletionHandler__completionHandler_callback, completionHandler);
			UP_GKScoreChallenge_loadReceivedChallengesWithCompletionHandler_(completionHandlerIn);
		}
		private static object _loadReceivedChallengesWithCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
			Action<object[], NSError> _callback = _callbackGeneric as Action<object[], NSError>;
			// If the payload does not deserialize to an array, the handler gets null. A missing
			// key throws KeyNotFoundException.
			object[] challengesOut = _Serializer._Deserialize(args["challenges"]) as object[];
			NSError errorOut = _ObjectCache._Create(typeof(NSError), args["error"] as string ) as NSError;
			_callback(challengesOut, errorOut);
			});
			return null;
		}





		
	}
}
