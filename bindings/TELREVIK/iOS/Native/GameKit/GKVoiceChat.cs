/*
 * Wraps a native GameKit voice chat object, named by a uuid string, for managed code. Every
 * property and method passes that uuid to a matching __Internal entry point, so an instance only
 * works once a constructor has bound a uuid. The player ID list comes back as a serialized string
 * and is decoded by _Serializer. The player-state handler is stored in _CallbackCache, and its key
 * goes to native code, which later calls a static dispatcher that forwards the call to the main
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit
{
	public class GKVoiceChat : NSObject
	{
#region DllImports
		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_isVoIPAllowed")]
		protected static extern bool UP_GKVoiceChat_isVoIPAllowed();

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_get_active")]
		protected static extern bool UP_GKVoiceChat_get_active(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_set_active")]
		protected static extern void UP_GKVoiceChat_set_active(string objUuid, bool value);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_get_name")]
		protected static extern string UP_GKVoiceChat_get_name(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_get_playerIDs")]
		protected static extern string UP_GKVoiceChat_get_playerIDs(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_set_playerStateUpdateHandler")]
		protected static extern void UP_GKVoiceChat_set_playerStateUpdateHandler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_get_volume")]
		protected static extern float UP_GKVoiceChat_get_volume(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_set_volume")]
		protected static extern void UP_GKVoiceChat_set_volume(string objUuid, float value);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_setMute_forPlayer_")]
		protected static extern void UP_GKVoiceChat_setMute_forPlayer_(string objUuid, bool isMuted, string playerID);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_start")]
		protected static extern void UP_GKVoiceChat_start(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChat_stop")]
		protected static extern void UP_GKVoiceChat_stop(string objUuid);

#endregion

		/// <summary>
		/// Reading the flag refers to _GameKitInit, so that class's static initialization is done
		/// before this type is first used; the empty body does nothing else.
		/// </summary>
		static GKVoiceChat ()
		{
			if (_GameKitInit._initialized) {
			}
		}

		public static bool ClassExists {
			get {
				// Asks whether instances of the native class answer init; false means the class is
				// not available at runtime.
				return InstancesRespondToSelector("init");
			}
		}

		public GKVoiceChat(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		public GKVoiceChat(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("GKVoiceChat", uuid);
		}

		public GKVoiceChat () : base(_newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("GKVoiceChat");
			// A null or empty uuid means allocation returned nothing, so the instance keeps a null
			// _uuid and is not registered through _Init.
			if (uuid != null && uuid.Length > 0) {
				_Init("GKVoiceChat", uuid);
			}
			else {
				_uuid = null;
			}
		}

#region Properties
		public virtual bool active {
			get {
				return UP_GKVoiceChat_get_active(this.Uuid);
			}
			set {
				UP_GKVoiceChat_set_active(this.Uuid, value);
			}
		}

		public virtual string name {
			get {
				return UP_GKVoiceChat_get_name(this.Uuid);
			}
		}

		public virtual object[] playerIDs {
			get {
				// A result that does not deserialize to object[] comes back as null from the as
				// cast.
				return _Serializer._Deserialize(UP_GKVoiceChat_get_playerIDs(this.Uuid)) as object[];
			}
		}

		public virtual Action<string, GKVoiceChatPlayerState> playerStateUpdateHandler {
			set {
				// Null sends an empty string, which clears the native handler; otherwise the
				// delegate is cached with this instance, and the cache key is what native code
				// stores.
				UP_GKVoiceChat_set_playerStateUpdateHandler(this.Uuid, ((value == null) ? "" : _CallbackCache._Add(_set_playerStateUpdateHandler_value_callback, value, this)));
			}
		}

		public virtual float volume {
			get {
				return UP_GKVoiceChat_get_volume(this.Uuid);
			}
			set {
				UP_GKVoiceChat_set_volume(this.Uuid, value);
			}
		}
#endregion

		static object _set_playerStateUpdateHandler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args) {
			// The work is queued with RunOnMainThread and null is returned at once, so native code
			// resumes before the handler has run.
			TELREVIK.Core.CoreXT.RunOnMainThread(delegate{
				// Get Delegate
				Action<string, GKVoiceChatPlayerState> _callback = (_callbackGeneric as Action<string, GKVoiceChatPlayerState>);
				// Setup Parameters
				string playerID = (args["playerID"] as string);
				// The state arrives as a boxed number; Enum.ToObject converts it even when no
				// GKVoiceChatPlayerState member has that value.
				GKVoiceChatPlayerState state = (GKVoiceChatPlayerState)Enum.ToObject(typeof(GKVoiceChatPlayerState), args["state"]);
				// Send Callback
				_callback(playerID, state);
			});
			return null;
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("GKVoiceChat", selectorName);
		}

		public static bool IsVoIPAllowed()
		{
			return UP_GKVoiceChat_isVoIPAllowed();
		}

		public virtual void SetMute(bool isMuted, string playerID)
		{
			UP_GKVoiceChat_setMute_forPlayer_(this.Uuid, isMuted, playerID);
			return;
		}

		public virtual void Start()
		{
			UP_GKVoiceChat_start(this.Uuid);
			return;
		}

		public virtual void Stop()
		{
			UP_GKVoiceChat_stop(this.Uuid);
			return;
		}

	}
}
