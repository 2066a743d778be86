/*
 * Connects native GameKit challenge-listener events to four overridable C# methods that take
 * players and a challenge. At initialization, reflection checks which methods a subclass
 * overrides. Only those are cached, passed by id to a native setter, and named by their multi-part
 * selector in a single optionals call. Native events arrive at static callbacks that turn string
 * ids from the args dictionary into GKPlayer and GKChallenge objects. They then call the override
 * through CoreXT.RunOnMainThread and return null, since none of these events has a result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.GameKit
{
	//--------------------------------------------------
	//	Delegate class for GKChallengeListener
	//--------------------------------------------------
	public class GKChallengeListener : _IosBaseDelegate
	{
		//--------------------------------------------------
		//	API Methods
		//--------------------------------------------------
		#region API Methods

		public virtual void DidReceive(GKPlayer player, GKChallenge challenge) {}

		/// <summary>
		/// As with the other methods here, an empty body is never called from native code unless a
		/// subclass overrides it.
		/// </summary>
		public virtual void WantsToPlay(GKPlayer player, GKChallenge challenge) {}

		/// <summary>
		/// The third parameter is a second player, filled from the "friendPlayer" argument, not
		/// from "player".
		/// </summary>
		public virtual void DidComplete(GKPlayer player, GKChallenge challenge, GKPlayer friendPlayer) {}

		public virtual void IssuedChallengeWasCompleted(GKPlayer player, GKChallenge challenge, GKPlayer friendPlayer) {}

		#endregion


		//--------------------------------------------------
		//	External Methods
		//--------------------------------------------------
		#region External Methods

		[DllImport("__Internal", EntryPoint="UP_GKChallengeListener_set__player_didReceiveChallenge__handler")]
		protected static extern void UP_GKChallengeListener_set__player_didReceiveChallenge__handler(string objUuid, string value);

		/// <summary>
		/// Each setter takes this object's Uuid and a callback-cache id, or an empty string to
		/// clear the handler.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_GKChallengeListener_set__player_wantsToPlayChallenge__handler")]
		protected static extern void UP_GKChallengeListener_set__player_wantsToPlayChallenge__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKChallengeListener_set__player_didCompleteChallenge_issuedByFriend__handler")]
		protected static extern void UP_GKChallengeListener_set__player_didCompleteChallenge_issuedByFriend__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKChallengeListener_set__player_issuedChallengeWasCompleted_byFriend__handler")]
		protected static extern void UP_GKChallengeListener_set__player_issuedChallengeWasCompleted_byFriend__handler(string objUuid, string value);

		#endregion

		static GKChallengeListener()
		{
			// Only the read of _GameKitInit._initialized matters. It forces that type's static
			// initialization before this class is used.
			if (_GameKitInit._initialized) {}
		}
		
		#region Constructor & Destructor

		/// <summary>
		/// Creates the native object under the fixed class name passed to the base.
		/// </summary>
		public GKChallengeListener()
			: base(_IosBaseClass._newHelper, "UP_GKChallengeListener") {}
		/// <summary>
		/// For subclasses that need a different helper or native class name.
		/// </summary>
		protected GKChallengeListener(_IosBaseClass._NewHelper helper, string className)
			: base(helper, className) {}
		
		#endregion
		
		
		//--------------------------------------------------
		//	Properties
		//--------------------------------------------------
		#region Properties
		
		#endregion
		
		
		//--------------------------------------------------
		//	Implemented Methods
		//--------------------------------------------------
		#region Implemented Methods

		System.Action<GKPlayer, GKChallenge> _player_didReceiveChallenge__handler_ref;
		/// <summary>
		/// Set only for overridden methods, alongside the matching handler property, so the
		/// instance holds the bound delegate.
		/// </summary>
		System.Action<GKPlayer, GKChallenge> _player_wantsToPlayChallenge__handler_ref;
		System.Action<GKPlayer, GKChallenge, GKPlayer> _player_didCompleteChallenge_issuedByFriend__handler_ref;
		System.Action<GKPlayer, GKChallenge, GKPlayer> _player_issuedChallengeWasCompleted_byFriend__handler_ref;

		/// <summary>
		/// Base setup runs first, then each override is registered. The selectors go to native code
		/// together at the end, and only if any were found.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();

			// Compared with this class, not GetType(), so an override in any descendant is
			// detected.
			var currType = typeof(GKChallengeListener);
			List<string> optionals = new List<string>();

			// A delegate on a virtual method binds to the most derived override. A DeclaringType
			// other than this class therefore means a subclass supplied the body.
			if (new Action<GKPlayer, GKChallenge>(DidReceive).Method.DeclaringType != currType)
			{
				_player_didReceiveChallenge__handler_ref = DidReceive;
				_player_didReceiveChallenge__handler = _player_didReceiveChallenge__handler_ref;
				optionals.Add("player:didReceiveChallenge:");
			}
			if (new Action<GKPlayer, GKChallenge>(WantsToPlay).Method.DeclaringType != currType)
			{
				_player_wantsToPlayChallenge__handler_ref = WantsToPlay;
				_player_wantsToPlayChallenge__handler = _player_wantsToPlayChallenge__handler_ref;
				optionals.Add("player:wantsToPlayChallenge:");
			}
			// Three-parameter methods need the matching three-argument Action for the reflection
			// test to compile and bind.
			if (new Action<GKPlayer, GKChallenge, GKPlayer>(DidComplete).Method.DeclaringType != currType)
			{
				_player_didCompleteChallenge_issuedByFriend__handler_ref = DidComplete;
				_player_didCompleteChallenge_issuedByFriend__handler = _player_didCompleteChallenge_issuedByFriend__handler_ref;
				// Multi-part selector: each colon-ended segment corresponds to one argument, and
				// the string must match the native name exactly.
				optionals.Add("player:didCompleteChallenge:issuedByFriend:");
			}
			if (new Action<GKPlayer, GKChallenge, GKPlayer>(IssuedChallengeWasCompleted).Method.DeclaringType != currType)
			{
				_player_issuedChallengeWasCompleted_byFriend__handler_ref = IssuedChallengeWasCompleted;
				_player_issuedChallengeWasCompleted_byFriend__handler = _player_issuedChallengeWasCompleted_byFriend__handler_ref;
				optionals.Add("player:issuedChallengeWasCompleted:byFriend:");
			}

			// No native call is made when nothing is overridden.
			if (optionals.Count > 0)
			{
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(optionals));
			}
		}

		#endregion

		#region Callback Helpers
		
		// Property: player:didReceiveChallenge (callback)
		private System.Action<GKPlayer, GKChallenge> _player_didReceiveChallenge__handler
		{
			set
			{
				// A null value sends an empty string and skips the cache. Otherwise the id
				// returned by _CallbackCache._Add is sent.
				UP_GKChallengeListener_set__player_didReceiveChallenge__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__player_didReceiveChallenge__handler_value_callback, value, this));
			}
		}
		
		// Property: player:didReceiveChallenge (callback)
		private static object _set__player_didReceiveChallenge__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// The handler runs through CoreXT.RunOnMainThread, and the method returns null without
			// any result for native code.
			CoreXT.RunOnMainThread(
				() => {
					// Convert back to original callback type and invoke
					var _callback = _callbackGeneric as System.Action<GKPlayer, GKChallenge>;
					// "player" and "challenge" are separate string ids, each turned into its own
					// wrapper. A missing key throws inside the lambda.
					var localArgs_player = _ObjectCache._Create(typeof(GKPlayer), args["player"] as string) as GKPlayer;
					var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
					_callback(localArgs_player, localArgs_challenge);
				}
			);

			return null;
		}
		
		// Property: player:wantsToPlayChallenge (callback)
		private System.Action<GKPlayer, GKChallenge> _player_wantsToPlayChallenge__handler
		{
			set
			{
				UP_GKChallengeListener_set__player_wantsToPlayChallenge__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__player_wantsToPlayChallenge__handler_value_callback, value, this));
			}
		}
		
		// Property: player:wantsToPlayChallenge (callback)
		private static object _set__player_wantsToPlayChallenge__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(
				() => {
					// Convert back to original callback type and invoke
					var _callback = _callbackGeneric as System.Action<GKPlayer, GKChallenge>;
					var localArgs_player = _ObjectCache._Create(typeof(GKPlayer), args["player"] as string) as GKPlayer;
					var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
					_callback(localArgs_player, localArgs_challenge);
				}
			);

			return null;
		}
		
		// Property: player:didCompleteChallenge:issuedByFriend: (callback)
		private System.Action<GKPlayer, GKChallenge, GKPlayer> _player_didCompleteChallenge_issuedByFriend__handler
		{
			set
			{
				UP_GKChallengeListener_set__player_didCompleteChallenge_issuedByFriend__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__player_didCompleteChallenge_issuedByFriend__handler_value_callback, value, this));
			}
		}
		
		// Property: player:didCompleteChallenge:issuedByFriend: (callback)
		private static object _set__player_didCompleteChallenge_issuedByFriend__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(
				() => {
					// Convert back to original callback type and invoke
					var _callback = _callbackGeneric as System.Action<GKPlayer, GKChallenge, GKPlayer>;
					var localArgs_player = _ObjectCache._Create(typeof(GKPlayer), args["player"] as string) as GKPlayer;
					var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
					// Built from the "friendPlayer" key with the same GKPlayer type as the first
					// argument, then passed third.
					var localArgs_friendPlayer = _ObjectCache._Create(typeof(GKPlayer), args["friendPlayer"] as string) as GKPlayer;
					_callback(localArgs_player, localArgs_challenge, localArgs_friendPlayer);
				}
			);

			return null;
		}
		
		// Property: player:issuedChallengeWasCompleted:byFriend: (callback)
		private System.Action<GKPlayer, GKChallenge, GKPlayer> _player_issuedChallengeWasCompleted_byFriend__handler
		{
			set
			{
				// Registers the issued-challenge-completed callback, or clears it with an empty
				// string for null.
				UP_GKChallengeListener_set__player_issuedChallengeWasCompleted_byFriend__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__player_issuedChallengeWasCompleted_byFriend__handler_value_callback, value, this));
			}
		}
		
		// Property: player:issuedChallengeWasCompleted:byFriend: (callback)
		private static object _set__player_issuedChallengeWasCompleted_byFriend__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(
				() => {
					// Convert back to original callback type and invoke
					var _callback = _callbackGeneric as System.Action<GKPlayer, GKChallenge, GKPlayer>;
					var localArgs_player = _ObjectCache._Create(typeof(GKPlayer), args["player"] as string) as GKPlayer;
					var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
					var localArgs_friendPlayer = _ObjectCache._Create(typeof(GKPlayer), args["friendPlayer"] as string) as GKPlayer;
					// The arguments are passed in selector order: player, challenge, then friend
					// player.
					_callback(localArgs_player, localArgs_challenge, localArgs_friendPlayer);
				}
			);

			return null;
		}
		
		#endregion
	}
}
