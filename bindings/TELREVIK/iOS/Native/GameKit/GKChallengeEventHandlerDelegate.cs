/*
 * Connects GameKit challenge events from native iOS code to overridable C# methods. When the base
 * class initializes implemented methods, reflection finds which of the seven virtual methods a
 * subclass overrides. Only those are registered: each bound delegate goes into the callback cache,
 * its id is passed to a native setter, and its selector name is added to a list sent in one call
 * to UP_ProtocolBase_add_optionals. When native code fires an event, a static callback takes the
 * string ids in the args dictionary, turns them into GKChallenge objects and calls the override.
 * The four void events are routed through CoreXT.RunOnMainThread, while the three banner queries
 * run on the calling thread so their bool can be serialized back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.GameKit
{
	//--------------------------------------------------
	//	Delegate class for GKChallengeEventHandlerDelegate
	//--------------------------------------------------
	public class GKChallengeEventHandlerDelegate : _IosBaseDelegate
	{
		//--------------------------------------------------
		//	API Methods
		//--------------------------------------------------
		#region API Methods

		public virtual void LocalPlayerDidComplete(GKChallenge challenge) {}

		/// <summary>
		/// These empty virtual methods reach native code only when overridden. A method left as is
		/// never gets registered, so native events never call its base body.
		/// </summary>
		public virtual void LocalPlayerDidReceive(GKChallenge challenge) {}

		public virtual void LocalPlayerDidSelect(GKChallenge challenge) {}

		public virtual void RemotePlayerDidComplete(GKChallenge challenge) {}

		/// <summary>
		/// The false defaults apply only when these are called directly from C#. An unoverridden
		/// banner method is never registered, so the native side never asks this class for the
		/// value.
		/// </summary>
		public virtual bool ShouldShowBannerForLocallyCompleted(GKChallenge challenge) { return false; }

		public virtual bool ShouldShowBannerForLocallyReceived(GKChallenge challenge) { return false; }

		public virtual bool ShouldShowBannerForRemotelyCompleted(GKChallenge challenge) { return false; }

		#endregion


		//--------------------------------------------------
		//	External Methods
		//--------------------------------------------------
		#region External Methods

		[DllImport("__Internal", EntryPoint="UP_GKChallengeEventHandlerDelegate_set__localPlayerDidCompleteChallenge__handler")]
		protected static extern void UP_GKChallengeEventHandlerDelegate_set__localPlayerDidCompleteChallenge__handler(string objUuid, string value);

		/// <summary>
		/// Each native setter takes this object's Uuid and a string that is either a callback-cache
		/// id or empty. The empty string is what a null handler produces.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_GKChallengeEventHandlerDelegate_set__localPlayerDidReceiveChallenge__handler")]
		protected static extern void UP_GKChallengeEventHandlerDelegate_set__localPlayerDidReceiveChallenge__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKChallengeEventHandlerDelegate_set__localPlayerDidSelectChallenge__handler")]
		protected static extern void UP_GKChallengeEventHandlerDelegate_set__localPlayerDidSelectChallenge__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKChallengeEventHandlerDelegate_set__remotePlayerDidCompleteChallenge__handler")]
		protected static extern void UP_GKChallengeEventHandlerDelegate_set__remotePlayerDidCompleteChallenge__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKChallengeEventHandlerDelegate_set__shouldShowBannerForLocallyCompletedChallenge__handler")]
		protected static extern void UP_GKChallengeEventHandlerDelegate_set__shouldShowBannerForLocallyCompletedChallenge__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKChallengeEventHandlerDelegate_set__shouldShowBannerForLocallyReceivedChallenge__handler")]
		protected static extern void UP_GKChallengeEventHandlerDelegate_set__shouldShowBannerForLocallyReceivedChallenge__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKChallengeEventHandlerDelegate_set__shouldShowBannerForRemotelyCompletedChallenge__handler")]
		protected static extern void UP_GKChallengeEventHandlerDelegate_set__shouldShowBannerForRemotelyCompletedChallenge__handler(string objUuid, string value);

		#endregion

		static GKChallengeEventHandlerDelegate()
		{
			// The if body is empty, and only the read of _GameKitInit._initialized matters.
			// Touching that static field makes the runtime initialize _GameKitInit before this
			// type's static state is first used.
			if (_GameKitInit._initialized) {}
		}
		
		#region Constructor & Destructor

		/// <summary>
		/// Passes the fixed native class name to the base, so a plain instance is created as that
		/// native class.
		/// </summary>
		public GKChallengeEventHandlerDelegate()
			: base(_IosBaseClass._newHelper, "UP_GKChallengeEventHandlerDelegate") {}
		/// <summary>
		/// Lets a subclass give its own helper and native class name instead of the defaults.
		/// </summary>
		protected GKChallengeEventHandlerDelegate(_IosBaseClass._NewHelper helper, string className)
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

		System.Action<GKChallenge> _localPlayerDidCompleteChallenge__handler_ref;
		/// <summary>
		/// Each _ref field is written only by _InitImplementedMethods, and only when the matching
		/// method is overridden. It holds the same bound delegate that is handed to the setter,
		/// keeping a reference to it on this instance.
		/// </summary>
		System.Action<GKChallenge> _localPlayerDidReceiveChallenge__handler_ref;
		System.Action<GKChallenge> _localPlayerDidSelectChallenge__handler_ref;
		System.Action<GKChallenge> _remotePlayerDidCompleteChallenge__handler_ref;
		System.Func<GKChallenge, bool> _shouldShowBannerForLocallyCompletedChallenge__handler_ref;
		System.Func<GKChallenge, bool> _shouldShowBannerForLocallyReceivedChallenge__handler_ref;
		System.Func<GKChallenge, bool> _shouldShowBannerForRemotelyCompletedChallenge__handler_ref;

		/// <summary>
		/// Runs the base setup first, then registers each overridden method. The native side gets
		/// an optionals call only if at least one was found.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();

			// Compares against this class rather than GetType(), so an override at any depth of
			// the subclass chain counts.
			var currType = typeof(GKChallengeEventHandlerDelegate);
			List<string> optionals = new List<string>();

			// A delegate bound to a virtual method resolves to the most derived override, and
			// DeclaringType names the class that wrote it. Example: if MyHandler overrides only
			// LocalPlayerDidComplete, this test yields MyHandler and passes. LocalPlayerDidReceive
			// yields this class and is skipped.
			if (new Action<GKChallenge>(LocalPlayerDidComplete).Method.DeclaringType != currType)
			{
				_localPlayerDidCompleteChallenge__handler_ref = LocalPlayerDidComplete;
				// Assigning to the write-only private property is what pushes the callback across
				// to native code.
				_localPlayerDidCompleteChallenge__handler = _localPlayerDidCompleteChallenge__handler_ref;
				// The string must match the native selector exactly, including the trailing colon,
				// because it is sent as-is in the optionals list.
				optionals.Add("localPlayerDidCompleteChallenge:");
			}
			if (new Action<GKChallenge>(LocalPlayerDidReceive).Method.DeclaringType != currType)
			{
				_localPlayerDidReceiveChallenge__handler_ref = LocalPlayerDidReceive;
				_localPlayerDidReceiveChallenge__handler = _localPlayerDidReceiveChallenge__handler_ref;
				optionals.Add("localPlayerDidReceiveChallenge:");
			}
			if (new Action<GKChallenge>(LocalPlayerDidSelect).Method.DeclaringType != currType)
			{
				_localPlayerDidSelectChallenge__handler_ref = LocalPlayerDidSelect;
				_localPlayerDidSelectChallenge__handler = _localPlayerDidSelectChallenge__handler_ref;
				optionals.Add("localPlayerDidSelectChallenge:");
			}
			if (new Action<GKChallenge>(RemotePlayerDidComplete).Method.DeclaringType != currType)
			{
				_remotePlayerDidCompleteChallenge__handler_ref = RemotePlayerDidComplete;
				_remotePlayerDidCompleteChallenge__handler = _remotePlayerDidCompleteChallenge__handler_ref;
				optionals.Add("remotePlayerDidCompleteChallenge:");
			}
			// The same override test, using a Func delegate so that the bool-returning banner
			// methods can be bound.
			if (new Func<GKChallenge, bool>(ShouldShowBannerForLocallyCompleted).Method.DeclaringType != currType)
			{
				_shouldShowBannerForLocallyCompletedChallenge__handler_ref = ShouldShowBannerForLocallyCompleted;
				_shouldShowBannerForLocallyCompletedChallenge__handler = _shouldShowBannerForLocallyCompletedChallenge__handler_ref;
				optionals.Add("shouldShowBannerForLocallyCompletedChallenge:");
			}
			if (new Func<GKChallenge, bool>(ShouldShowBannerForLocallyReceived).Method.DeclaringType != currType)
			{
				_shouldShowBannerForLocallyReceivedChallenge__handler_ref = ShouldShowBannerForLocallyReceived;
				_shouldShowBannerForLocallyReceivedChallenge__handler = _shouldShowBannerForLocallyReceivedChallenge__handler_ref;
				optionals.Add("shouldShowBannerForLocallyReceivedChallenge:");
			}
			if (new Func<GKChallenge, bool>(ShouldShowBannerForRemotelyCompleted).Method.DeclaringType != currType)
			{
				_shouldShowBannerForRemotelyCompletedChallenge__handler_ref = ShouldShowBannerForRemotelyCompleted;
				_shouldShowBannerForRemotelyCompletedChallenge__handler = _shouldShowBannerForRemotelyCompletedChallenge__handler_ref;
				optionals.Add("shouldShowBannerForRemotelyCompletedChallenge:");
			}

			// Skips the native call when nothing is overridden. Otherwise the selectors are
			// serialized in the order the checks above ran.
			if (optionals.Count > 0)
			{
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(optionals));
			}
		}

		#endregion

		#region Callback Helpers
		
		// Property: localPlayerDidCompleteChallenge (callback)
		private System.Action<GKChallenge> _localPlayerDidCompleteChallenge__handler
		{
			set
			{
				// A null value sends an empty string and adds nothing to the cache. Otherwise the
				// static callback, the delegate and this instance go into _CallbackCache, and the
				// id string it returns is sent to the native setter.
				UP_GKChallengeEventHandlerDelegate_set__localPlayerDidCompleteChallenge__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__localPlayerDidCompleteChallenge__handler_value_callback, value, this));
			}
		}
		
		// Property: localPlayerDidCompleteChallenge (callback)
		private static object _set__localPlayerDidCompleteChallenge__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// Event callbacks hand the invocation to CoreXT.RunOnMainThread. The method returns
			// without producing a result.
			CoreXT.RunOnMainThread(
				() => {
					// Convert back to original callback type and invoke
					var _callback = _callbackGeneric as System.Action<GKChallenge>;
					// The "challenge" entry carries a string id that _ObjectCache._Create turns
					// into a GKChallenge. If the key is absent, the indexer throws inside the
					// lambda.
					var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
					_callback(localArgs_challenge);
				}
			);

			// Null is returned because an Action has no result to send back to native code.
			return null;
		}
		
		// Property: localPlayerDidReceiveChallenge (callback)
		private System.Action<GKChallenge> _localPlayerDidReceiveChallenge__handler
		{
			set
			{
				// The same registration pattern as above, but bound to the static callback for
				// received challenges.
				UP_GKChallengeEventHandlerDelegate_set__localPlayerDidReceiveChallenge__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__localPlayerDidReceiveChallenge__handler_value_callback, value, this));
			}
		}
		
		// Property: localPlayerDidReceiveChallenge (callback)
		private static object _set__localPlayerDidReceiveChallenge__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// Dispatched the same way as the completed-challenge event: run on the main thread,
			// return null.
			CoreXT.RunOnMainThread(
				() => {
					// Convert back to original callback type and invoke
					var _callback = _callbackGeneric as System.Action<GKChallenge>;
					var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
					_callback(localArgs_challenge);
				}
			);

			return null;
		}
		
		// Property: localPlayerDidSelectChallenge (callback)
		private System.Action<GKChallenge> _localPlayerDidSelectChallenge__handler
		{
			set
			{
				// Registers the selected-challenge callback, or clears it with an empty string
				// when value is null.
				UP_GKChallengeEventHandlerDelegate_set__localPlayerDidSelectChallenge__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__localPlayerDidSelectChallenge__handler_value_callback, value, this));
			}
		}
		
		// Property: localPlayerDidSelectChallenge (callback)
		private static object _set__localPlayerDidSelectChallenge__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(
				() => {
					// Convert back to original callback type and invoke
					var _callback = _callbackGeneric as System.Action<GKChallenge>;
					var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
					_callback(localArgs_challenge);
				}
			);

			return null;
		}
		
		// Property: remotePlayerDidCompleteChallenge (callback)
		private System.Action<GKChallenge> _remotePlayerDidCompleteChallenge__handler
		{
			set
			{
				// Registers the remote-completion callback, or clears it with an empty string when
				// value is null.
				UP_GKChallengeEventHandlerDelegate_set__remotePlayerDidCompleteChallenge__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__remotePlayerDidCompleteChallenge__handler_value_callback, value, this));
			}
		}
		
		// Property: remotePlayerDidCompleteChallenge (callback)
		private static object _set__remotePlayerDidCompleteChallenge__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(
				() => {
					// Convert back to original callback type and invoke
					var _callback = _callbackGeneric as System.Action<GKChallenge>;
					var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
					_callback(localArgs_challenge);
				}
			);

			return null;
		}
		
		// Property: shouldShowBannerForLocallyCompletedChallenge (callback)
		private System.Func<GKChallenge, bool> _shouldShowBannerForLocallyCompletedChallenge__handler
		{
			set
			{
				// Bool-returning variant: the cached static callback must produce a value, so it
				// differs from the void ones below.
				UP_GKChallengeEventHandlerDelegate_set__shouldShowBannerForLocallyCompletedChallenge__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__shouldShowBannerForLocallyCompletedChallenge__handler_value_callback, value, this));
			}
		}
		
		// Property: shouldShowBannerForLocallyCompletedChallenge (callback)
		private static object _set__shouldShowBannerForLocallyCompletedChallenge__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// Convert back to original callback type and invoke
			var _callback = _callbackGeneric as System.Func<GKChallenge, bool>;
			var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
			// Banner queries run on the calling thread, not through RunOnMainThread, because the
			// override's bool must exist before returning. If an override returns true, the
			// serialized form of true is what native code receives.
			var retVal = _Serializer._Serialize(_callback(localArgs_challenge));
			// The serialized result goes back to whoever invoked the cached callback, unlike the
			// void events, which return null.
			return retVal;
		}
		
		// Property: shouldShowBannerForLocallyReceivedChallenge (callback)
		private System.Func<GKChallenge, bool> _shouldShowBannerForLocallyReceivedChallenge__handler
		{
			set
			{
				UP_GKChallengeEventHandlerDelegate_set__shouldShowBannerForLocallyReceivedChallenge__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__shouldShowBannerForLocallyReceivedChallenge__handler_value_callback, value, this));
			}
		}
		
		// Property: shouldShowBannerForLocallyReceivedChallenge (callback)
		private static object _set__shouldShowBannerForLocallyReceivedChallenge__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// Convert back to original callback type and invoke
			var _callback = _callbackGeneric as System.Func<GKChallenge, bool>;
			var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
			var retVal = _Serializer._Serialize(_callback(localArgs_challenge));
			return retVal;
		}
		
		// Property: shouldShowBannerForRemotelyCompletedChallenge (callback)
		private System.Func<GKChallenge, bool> _shouldShowBannerForRemotelyCompletedChallenge__handler
		{
			set
			{
				// Registers the remote-completion banner query; a null value clears it with an
				// empty string.
				UP_GKChallengeEventHandlerDelegate_set__shouldShowBannerForRemotelyCompletedChallenge__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__shouldShowBannerForRemotelyCompletedChallenge__handler_value_callback, value, this));
			}
		}
		
		// Property: shouldShowBannerForRemotelyCompletedChallenge (callback)
		private static object _set__shouldShowBannerForRemotelyCompletedChallenge__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// Convert back to original callback type and invoke
			var _callback = _callbackGeneric as System.Func<GKChallenge, bool>;
			var localArgs_challenge = _ObjectCache._Create(typeof(GKChallenge), args["challenge"] as string) as GKChallenge;
			// Same synchronous path as the locally completed banner query: the override's bool is
			// serialized and returned.
			var retVal = _Serializer._Serialize(_callback(localArgs_challenge));
			return retVal;
		}
		
		#endregion
	}
}
