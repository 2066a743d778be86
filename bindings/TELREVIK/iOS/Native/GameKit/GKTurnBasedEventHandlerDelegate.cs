/*
 * Lets managed code answer the native handler's delegate callbacks by subclassing and overriding
 * any of three virtual methods. _InitImplementedMethods finds which of them a subclass overrides.
 * For each one it registers the override and a static bridge function through _CallbackCache and a
 * native setter, then sends the matching selector names to native code in one serialized list.
 * When native code fires a selector, the bridge unpacks the argument dictionary, wraps uuids as
 * managed objects, and calls the override inside CoreXT.RunOnMainThread.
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
	public class GKTurnBasedEventHandlerDelegate : _IosBaseDelegate
	{
		
        [DllImport("__Internal")]
        protected static extern void UP_GKTurnBasedEventHandlerDelegate_set__handleInviteFromGameCenter__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_GKTurnBasedEventHandlerDelegate_set__handleMatchEnded__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_GKTurnBasedEventHandlerDelegate_set__handleTurnEventForMatch_didBecomeActive__handler(string objUuid, string value);

		static GKTurnBasedEventHandlerDelegate()
		{
			// Forces _GameKitInit's static initialization before this type is first used.
			var _x = _GameKitInit._initialized;
		}

        /// <summary>
        /// Passes the native class name the base uses for this delegate; subclasses can supply
        /// their own through the protected constructor.
        /// </summary>
        public GKTurnBasedEventHandlerDelegate () : base(_IosBaseClass._newHelper, "UP_GKTurnBasedEventHandlerDelegate")
        {
        }

		protected GKTurnBasedEventHandlerDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className)
		{
		}

		/// <summary>
		/// Keeps the delegate registered for this selector on the instance; it stays null if the
		/// method isn't overridden.
		/// </summary>
		private System.Action<object[]> _handleInviteFromGameCenter__handler_ref;
        private System.Action<object[]> _handleInviteFromGameCenter__handler
        {
            // Set-only: a non-null value is stored in _CallbackCache with the static bridge and
            // this instance, and the cache's result goes to the native setter; null is sent as an
            // empty string.
            set { UP_GKTurnBasedEventHandlerDelegate_set__handleInviteFromGameCenter__handler(Uuid, value != null ? _CallbackCache._Add(_set__handleInviteFromGameCenter__handler_value_callback, value, this) : ""); }
        }
		private System.Action<GKTurnBasedMatch> _handleMatchEnded__handler_ref;
        private System.Action<GKTurnBasedMatch> _handleMatchEnded__handler
        {
            set { UP_GKTurnBasedEventHandlerDelegate_set__handleMatchEnded__handler(Uuid, value != null ? _CallbackCache._Add(_set__handleMatchEnded__handler_value_callback, value, this) : ""); }
        }
		private System.Action<GKTurnBasedMatch, bool> _handleTurnEventForMatch_didBecomeActive__handler_ref;
        private System.Action<GKTurnBasedMatch, bool> _handleTurnEventForMatch_didBecomeActive__handler
        {
            set { UP_GKTurnBasedEventHandlerDelegate_set__handleTurnEventForMatch_didBecomeActive__handler(Uuid, value != null ? _CallbackCache._Add(_set__handleTurnEventForMatch_didBecomeActive__handler_value_callback, value, this) : ""); }
        }

		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();
			var _my_type = typeof(GKTurnBasedEventHandlerDelegate);
			var _methods_implemented = new List<string>();
			
			// Binding a delegate to a virtual method resolves the most derived override, so
			// DeclaringType equals this class only when no subclass overrides it; e.g. a subclass
			// overriding only HandleMatchEnded registers just "handleMatchEnded:".
			if (new Action<object[]>(HandleInviteFromGameCenter).Method.DeclaringType != _my_type)
			{
				_handleInviteFromGameCenter__handler_ref = HandleInviteFromGameCenter;
				_handleInviteFromGameCenter__handler = _handleInviteFromGameCenter__handler_ref ;
				_methods_implemented.Add("handleInviteFromGameCenter:");
			}
			if (new Action<GKTurnBasedMatch>(HandleMatchEnded).Method.DeclaringType != _my_type)
			{
				_handleMatchEnded__handler_ref = HandleMatchEnded;
				_handleMatchEnded__handler = _handleMatchEnded__handler_ref ;
				_methods_implemented.Add("handleMatchEnded:");
			}
			if (new Action<GKTurnBasedMatch, bool>(HandleTurnEvent).Method.DeclaringType != _my_type)
			{
				_handleTurnEventForMatch_didBecomeActive__handler_ref = HandleTurnEvent;
				_handleTurnEventForMatch_didBecomeActive__handler = _handleTurnEventForMatch_didBecomeActive__handler_ref ;
				_methods_implemented.Add("handleTurnEventForMatch:didBecomeActive:");
			}

			// With no overrides nothing is sent, so none of these optional selectors is announced.
			if (_methods_implemented.Count > 0) {
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(_methods_implemented));
			}

		}
        
		public virtual void HandleInviteFromGameCenter(object[] playersToInvite){}

        private static object _set__handleInviteFromGameCenter__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
 {
     CoreXT.RunOnMainThread(() =>
     {
         var cb = _callbackGeneric as System.Action<object[]>;
         // The player list arrives serialized; a result that isn't an object array becomes null.
         var playersToInvite = _Serializer._Deserialize(args["playersToInvite"]) as object[];
         cb(playersToInvite);
     });
     // The result is always null, and nothing the handler does is passed back to native code.
     return null;
 }
		public virtual void HandleMatchEnded(GKTurnBasedMatch match){}

        private static object _set__handleMatchEnded__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
 {
     CoreXT.RunOnMainThread(() =>
     {
         var cb = _callbackGeneric as System.Action<GKTurnBasedMatch>;
         var match = _ObjectCache._Create(typeof(GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
         cb(match);
     });
     return null;
 }
		public virtual void HandleTurnEvent(GKTurnBasedMatch match, bool didBecomeActive){}

        private static object _set__handleTurnEventForMatch_didBecomeActive__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
 {
     CoreXT.RunOnMainThread(() =>
     {
         var cb = _callbackGeneric as System.Action<GKTurnBasedMatch, bool>;
         var match = _ObjectCache._Create(typeof(GKTurnBasedMatch), args["match"] as string) as GKTurnBasedMatch;
         // ChangeType accepts any convertible value, e.g. 1 becomes true and the string "False"
         // becomes false; a missing key or null value throws before the handler runs.
         var didBecomeActive = (bool)Convert.ChangeType(args["didBecomeActive"], typeof(bool));
         cb(match, didBecomeActive);
     });
     return null;
 }

	}
}
