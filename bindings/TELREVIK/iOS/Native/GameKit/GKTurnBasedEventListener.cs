/*
 * Bridges the native turn-based event listener protocol to six overridable virtual methods
 * covering match requests, exchange requests, cancellations and replies, match end and turn
 * events. _InitImplementedMethods checks each virtual method for an override. For each override it
 * keeps the bound delegate, registers it with a static bridge function through _CallbackCache and
 * the matching native setter, and collects its selector name. The names are then sent to native
 * code in a single serialized call. Each bridge receives a dictionary keyed by argument name,
 * rebuilds managed wrappers from uuid strings or deserializes arrays, and invokes the handler
 * within CoreXT.RunOnMainThread.
 */
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native;
using TELREVIK.Core;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.GameKit
{
	public class GKTurnBasedEventListener : _IosBaseDelegate
	{
		
        [DllImport("__Internal")]
        protected static extern void UP_GKTurnBasedEventListener_set__player_didRequestMatchWithPlayers__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_GKTurnBasedEventListener_set__player_receivedExchangeCancellation_forMatch__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_GKTurnBasedEventListener_set__player_receivedExchangeReplies_forCompletedExchange_forMatch__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_GKTurnBasedEventListener_set__player_matchEnded__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_GKTurnBasedEventListener_set__player_receivedExchangeRequest_forMatch__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_GKTurnBasedEventListener_set__player_receivedTurnEventForMatch_didBecomeActive__handler(string objUuid, string value);

		static GKTurnBasedEventListener()
		{
			// Forces _GameKitInit's static initialization before this type is first used.
			var _x = _GameKitInit._initialized;
		}

        /// <summary>
        /// Names the native class that backs a plain listener; the protected constructor lets a
        /// subclass pass a different class name.
        /// </summary>
        public GKTurnBasedEventListener () : base(_IosBaseClass._newHelper, "UP_GKTurnBasedEventListener")
        {
        }

		protected GKTurnBasedEventListener(_IosBaseClass._NewHelper helper, string className) : base(helper, className)
		{
		}

		/// <summary>
		/// Holds the delegate bound to DidRequestMatchWithPlayers once it has been registered;
		/// stays null when the method isn't overridden.
		/// </summary>
		private System.Action<GKPlayer, object[]> _player_didRequestMatchWithPlayers__handler_ref;
        private System.Action<GKPlayer, object[]> _player_didRequestMatchWithPlayers__handler
        {
            // A non-null value is added to _CallbackCache along with its static bridge and this
            // instance, and the cache's result is what the native setter receives; null is sent as
            // an empty string.
            set { UP_GKTurnBasedEventListener_set__player_didRequestMatchWithPlayers__handler(Uuid, value != null ? _CallbackCache._Add(_set__player_didRequestMatchWithPlayers__handler_value_callback, value, this) : ""); }
        }
		private System.Action<GKPlayer, GKTurnBasedExchange, GKTurnBasedMatch> _player_receivedExchangeCancellation_forMatch__handler_ref;
        private System.Action<GKPlayer, GKTurnBasedExchange, GKTurnBasedMatch> _player_receivedExchangeCancellation_forMatch__handler
        {
            set { UP_GKTurnBasedEventListener_set__player_receivedExchangeCancellation_forMatch__handler(Uuid, value != null ? _CallbackCache._Add(_set__player_receivedExchangeCancellation_forMatch__handler_value_callback, value, this) : ""); }
        }
		/// <summary>
		/// The four type arguments follow the native selector's order: player, replies, completed
		/// exchange, match.
		/// </summary>
		private System.Action<GKPlayer, object[], GKTurnBasedExchange, GKTurnBasedMatch> _player_receivedExchangeReplies_forCompletedExchange_forMatch__handler_ref;
        private System.Action<GKPlayer, object[], GKTurnBasedExchange, GKTurnBasedMatch> _player_receivedExchangeReplies_forCompletedExchange_forMatch__handler
        {
            set { UP_GKTurnBasedEventListener_set__player_receivedExchangeReplies_forCompletedExchange_forMatch__handler(Uuid, value != null ? _CallbackCache._Add(_set__player_receivedExchangeReplies_forCompletedExchange_forMatch__handler_value_callback, value, this) : ""); }
        }
		private System.Action<GKPlayer, GKTurnBasedMatch> _player_matchEnded__handler_ref;
        private System.Action<GKPlayer, GKTurnBasedMatch> _player_matchEnded__handler
        {
            set { UP_GKTurnBasedEventListener_set__player_matchEnded__handler(Uuid, value != null ? _CallbackCache._Add(_set__player_matchEnded__handler_value_callback, value, this) : ""); }
        }
		private System.Action<GKPlayer, GKTurnBasedExchange, GKTurnBasedMatch> _player_receivedExchangeRequest_forMatch__handler_ref;
        private System.Action<GKPlayer, GKTurnBasedExchange, GKTurnBasedMatch> _player_receivedExchangeRequest_forMatch__handler
        {
            set { UP_GKTurnBasedEventListener_set__player_receivedExchangeRequest_forMatch__handler(Uuid, value != null ? _CallbackCache._Add(_set__player_receivedExchangeRequest_forMatch__handler_value_callback, value, this) : ""); }
        }
		/// <summary>
		/// The bool carries didBecomeActive, which the bridge converts from the argument dictionary
		/// before the call.
		/// </summary>
		private System.Action<GKPlayer, GKTurnBasedMatch, bool> _player_receivedTurnEventForMatch_didBecomeActive__handler_ref;
        private System.Action<GKPlayer, GKTurnBasedMatch, bool> _player_receivedTurnEventForMatch_didBecomeActive__handler
        {
            set { UP_GKTurnBasedEventListener_set__player_receivedTurnEventForMatch_didBecomeActive__handler(Uuid, value != null ? _CallbackCache._Add(_set__player_receivedTurnEventForMatch_didBecomeActive__handler_value_callback, value, this) : ""); }
        }

		protected override void _InitImplementedMethods()
		{
			// Calls the base first; each check below then follows the same three steps: keep the
			// delegate, register it through the setter, record the selector name.
			base._InitImplementedMethods();
			var _my_type = typeof(GKTurnBasedEventListener);
			var _methods_implemented = new List<string>();
			
			// Creating the delegate binds to the most derived override, so DeclaringType differs
			// from this class exactly when a subclass overrides the method; e.g. overriding only
			// Ended and ReceivedTurnEvent yields ["player:matchEnded:",
			// "player:receivedTurnEventForMatch:didBecomeActive:"].
			if (new Action<GKPlayer, object[]>(DidRequestMatchWithPlayers).Method.DeclaringType != _my_type)
			{
				_player_didRequestMatchWithPlayers__handler_ref = DidRequestMatchWithPlayers;
				// The assignment goes through the set-only property, which is where native
				// registration happens.
				_player_didRequestMatchWithPlayers__handler = _player_didRequestMatchWithPlayers__handler_ref ;
				_methods_implemented.Add("player:didRequestMatchWithPlayers:");
			}
			if (new Action<GKPlayer, GKTurnBasedExchange, GKTurnBasedMatch>(ReceivedExchangeCancellation).Method.DeclaringType != _my_type)
			{
				_player_receivedExchangeCancellation_forMatch__handler_ref = ReceivedExchangeCancellation;
				_player_receivedExchangeCancellation_forMatch__handler = _player_receivedExchangeCancellation_forMatch__handler_ref ;
				_methods_implemented.Add("player:receivedExchangeCancellation:forMatch:");
			}
			if (new Action<GKPlayer, object[], GKTurnBasedExchange, GKTurnBasedMatch>(ReceivedExchangeReplies).Method.DeclaringType != _my_type)
			{
				_player_receivedExchangeReplies_forCompletedExchange_forMatch__handler_ref = ReceivedExchangeReplies;
				_player_receivedExchangeReplies_forCompletedExchange_forMatch__handler = _player_receivedExchangeReplies_forCompletedExchange_forMatch__handler_ref ;
				_methods_implemented.Add("player:receivedExchangeReplies:forCompletedExchange:forMatch:");
			}
			// Ended answers the native player:matchEnded: selector despite its shorter name.
			if (new Action<GKPlayer, GKTurnBasedMatch>(Ended).Method.DeclaringType != _my_type)
			{
				_player_matchEnded__handler_ref = Ended;
				_player_matchEnded__handler = _player_matchEnded__handler_ref ;
				_methods_implemented.Add("player:matchEnded:");
			}
			if (new Action<GKPlayer, GKTurnBasedExchange, GKTurnBasedMatch>(ReceivedExchangeRequest).Method.DeclaringType != _my_type)
			{
				_player_receivedExchangeRequest_forMatch__handler_ref = ReceivedExchangeRequest;
				_player_receivedExchangeRequest_forMatch__handler = _player_receivedExchangeRequest_forMatch__handler_ref ;
				_methods_implemented.Add("player:receivedExchangeRequest:forMatch:");
			}
			if (new Action<GKPlayer, GKTurnBasedMatch, bool>(ReceivedTurnEvent).Method.DeclaringType != _my_type)
			{
				_player_receivedTurnEventForMatch_didBecomeActive__handler_ref = ReceivedTurnEvent;
				_player_receivedTurnEventForMatch_didBecomeActive__handler = _player_receivedTurnEventForMatch_didBecomeActive__handler_ref ;
				_methods_implemented.Add("player:receivedTurnEventForMatch:didBecomeActive:");
			}

			// An empty list skips the native call entirely.
			if (_methods_implemented.Count > 0) {
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(_methods_implemented));
			}

		}
        
		public virtual void DidRequestMatchWithPlayers(GKPlayer player, object[] playerIDsToInvite){}

        private static object _set__player_didRequestMatchWithPlayers__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
 {
     // The dictionary lookups run inside the main-thread action together with the handler call.
     CoreXT.RunOnMainThread(() =>
     {
         var cb = _callbackGeneric as System.Action<GKPlayer, object[]>;
         // Each object argument arrives as a uuid string and is wrapped through
         // _ObjectCache._Create; a non-string value reaches the cache as a null uuid.
         var player = _ObjectCache._Create(typeof(GKPlayer), args["player"] as string) as GKPlayer;
         // The invitee IDs arrive serialized; a deserialized value that isn't an object array
         // becomes null.
         var playerIDsToInvite = _Serializer._Deserialize(args["playerIDsToInvite"]) as object[];
         cb(player, playerIDsToInvite);
     });
     // Always returns null to the caller; nothing from the handler is passed back.
     return null;
 }
		public virtual void ReceivedExchangeCancellation(GKPlayer player, GKTurnBasedExchange exchange, GKTurnBasedMatch match){}

        private static object _set__player_receivedExchangeCancellation_forMatch__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
 {
     CoreXT.RunOnMainThread(() =>
     {
         var cb = _callbackGeneric as System.Action<GKPlayer, GKTurnBasedExchange, GKTurnBasedMatch>;
         var player = _ObjectCache._Create(typeof(GKPlayer), args["player"] as string) as GKPlayer;
         var exchange = _ObjectCache._Create(typeof(GKTurnBasedExchange), args["exchange"] as string) as GKTurnBasedExchange;
         // Arguments are passed positionally, so their order must match the delegate type
         // registered for this selector.
         var match = _ObjectCache._Create(typeof(GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
         cb(player, exchange, match);
     });
     return null;
 }
		public virtual void ReceivedExchangeReplies(GKPlayer player, object[] replies, GKTurnBasedExchange exchange, GKTurnBasedMatch match){}

        private static object _set__player_receivedExchangeReplies_forCompletedExchange_forMatch__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
 {
     CoreXT.RunOnMainThread(() =>
     {
         // The cast recovers the exact Action type registered in _InitImplementedMethods; a
         // delegate of another type would leave cb null.
         var cb = _callbackGeneric as System.Action<GKPlayer, object[], GKTurnBasedExchange, GKTurnBasedMatch>;
         var player = _ObjectCache._Create(typeof(GKPlayer), args["player"] as string) as GKPlayer;
         // Replies are deserialized as an array rather than wrapped by uuid, unlike the exchange
         // and match that follow.
         var replies = _Serializer._Deserialize(args["replies"]) as object[];
         var exchange = _ObjectCache._Create(typeof(GKTurnBasedExchange), args["exchange"] as string) as GKTurnBasedExchange;
         var match = _ObjectCache._Create(typeof(GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
         cb(player, replies, exchange, match);
     });
     return null;
 }
		public virtual void Ended(GKPlayer player, GKTurnBasedMatch match){}

        private static object _set__player_matchEnded__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
 {
     CoreXT.RunOnMainThread(() =>
     {
         var cb = _callbackGeneric as System.Action<GKPlayer, GKTurnBasedMatch>;
         var player = _ObjectCache._Create(typeof(GKPlayer), args["player"] as string) as GKPlayer;
         var match = _ObjectCache._Create(typeof(GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
         cb(player, match);
     });
     return null;
 }
		public virtual void ReceivedExchangeRequest(GKPlayer player, GKTurnBasedExchange exchange, GKTurnBasedMatch match){}

        private static object _set__player_receivedExchangeRequest_forMatch__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
 {
     CoreXT.RunOnMainThread(() =>
     {
         var cb = _callbackGeneric as System.Action<GKPlayer, GKTurnBasedExchange, GKTurnBasedMatch>;
         var player = _ObjectCache._Create(typeof(GKPlayer), args["player"] as string) as GKPlayer;
         var exchange = _ObjectCache._Create(typeof(GKTurnBasedExchange), args["exchange"] as string) as GKTurnBasedExchange;
         // Request and cancellation share one delegate type, so only the native setter each was
         // registered with tells them apart.
         var match = _ObjectCache._Create(typeof(GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
         cb(player, exchange, match);
     });
     return null;
 }
		public virtual void ReceivedTurnEvent(GKPlayer player, GKTurnBasedMatch match, bool didBecomeActive){}

        private static object _set__player_receivedTurnEventForMatch_didBecomeActive__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
 {
     CoreXT.RunOnMainThread(() =>
     {
         var cb = _callbackGeneric as System.Action<GKPlayer, GKTurnBasedMatch, bool>;
         var player = _ObjectCache._Create(typeof(GKPlayer), args["player"] as string) as GKPlayer;
         var match = _ObjectCache._Create(typeof(GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
         // ChangeType converts any IConvertible value, e.g. 0 gives false and "True" gives true; a
         // missing key or null value throws before the handler is called.
         var didBecomeActive = (bool)Convert.ChangeType(args["didBecomeActive"], typeof(bool));
         cb(player, match, didBecomeActive);
     });
     return null;
 }

	}
}
