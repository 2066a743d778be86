/*
 * Base for a managed object that acts as the client of a native GameKit voice chat service. A
 * subclass must supply the participant ID and a send-data method, and it may override five
 * optional notification or real-time-send hooks. In _InitImplementedMethods, each hook that will
 * be used is wrapped in a delegate, stored in _CallbackCache, and its key passed to the matching
 * native setter. Optional hooks are registered only when a subclass overrides them, and their
 * selector names then go to native code in one serialized list. Native calls arrive in the static
 * dispatchers, which rebuild managed arguments from the argument dictionary and invoke the stored
 * delegate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.GameKit;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.GameKit
{
	/// <summary>
	/// GKVoiceChatClient
	/// </summary>
	public abstract class GKVoiceChatClient : _IosBaseDelegate
	{
		#region DllImports
		[DllImport("__Internal", EntryPoint="UP_GKVoiceChatClient_set__participantID_handler")]
		protected static extern void UP_GKVoiceChatClient_set__participantID_handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChatClient_set__voiceChatService_didNotStartWithParticipantID_error__handler")]
		protected static extern void UP_GKVoiceChatClient_set__voiceChatService_didNotStartWithParticipantID_error__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChatClient_set__voiceChatService_didReceiveInvitationFromParticipantID_callID__handler")]
		protected static extern void UP_GKVoiceChatClient_set__voiceChatService_didReceiveInvitationFromParticipantID_callID__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChatClient_set__voiceChatService_didStartWithParticipantID__handler")]
		protected static extern void UP_GKVoiceChatClient_set__voiceChatService_didStartWithParticipantID__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChatClient_set__voiceChatService_didStopWithParticipantID_error__handler")]
		protected static extern void UP_GKVoiceChatClient_set__voiceChatService_didStopWithParticipantID_error__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChatClient_set__voiceChatService_sendData_toParticipantID__handler")]
		protected static extern void UP_GKVoiceChatClient_set__voiceChatService_sendData_toParticipantID__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint="UP_GKVoiceChatClient_set__voiceChatService_sendRealTimeData_toParticipantID__handler")]
		protected static extern void UP_GKVoiceChatClient_set__voiceChatService_sendRealTimeData_toParticipantID__handler(string objUuid, string value);

#endregion

		/// <summary>
		/// Each _ref field holds the delegate that was registered for the matching native hook, so
		/// this instance keeps its own reference to it; an optional field stays null when its hook
		/// is not overridden.
		/// </summary>
		private Func<string> _participantID_handler_ref;
		private System.Action<GKVoiceChatService, string, NSError> _voiceChatService_didNotStartWithParticipantID_error__handler_ref;
		private System.Action<GKVoiceChatService, string, int> _voiceChatService_didReceiveInvitationFromParticipantID_callID__handler_ref;
		private System.Action<GKVoiceChatService, string> _voiceChatService_didStartWithParticipantID__handler_ref;
		private System.Action<GKVoiceChatService, string, NSError> _voiceChatService_didStopWithParticipantID_error__handler_ref;
		private System.Action<GKVoiceChatService, NSData, string> _voiceChatService_sendData_toParticipantID__handler_ref;
		private System.Action<GKVoiceChatService, NSData, string> _voiceChatService_sendRealTimeData_toParticipantID__handler_ref;

		/// <summary>
		/// The flag read refers to _GameKitInit, so its static initialization happens before this
		/// type is first used.
		/// </summary>
		static GKVoiceChatClient ()
		{
			if (_GameKitInit._initialized) {
			}
		}

		/// <summary>
		/// Uses the native class name UP_GKVoiceChatClient; a subclass that needs a different
		/// native class name goes through the protected constructor instead.
		/// </summary>
		public GKVoiceChatClient() : base(_newHelper, "UP_GKVoiceChatClient")
		{
		}

		protected GKVoiceChatClient(_NewHelper helper, string className) : base(helper, className)
		{
		}

		protected override void _InitImplementedMethods ()
		{
			// The base implementation runs first; this class's handlers are registered after it.
			base._InitImplementedMethods ();
			// Optional methods
			Type baseType = typeof(GKVoiceChatClient);
			List<string> optionals = new List<string>();
			
			// participantID() >> "-(NSString *)participantID"
			_participantID_handler_ref = ParticipantID;
			_participantID_handler = _participantID_handler_ref;
			
			// voiceChatService(_, didNotStartWithParticipantID: _, error: _) >> "-(void)voiceChatService:(GKVoiceChatService *)voiceChatService didNotStartWithParticipantID:(NSString *)participantID error:(NSError *)error"
			if (new Action<GKVoiceChatService, string, NSError>(DidNotStart).Method.DeclaringType != baseType) {
				_voiceChatService_didNotStartWithParticipantID_error__handler_ref = DidNotStart;
				_voiceChatService_didNotStartWithParticipantID_error__handler = _voiceChatService_didNotStartWithParticipantID_error__handler_ref;
				optionals.Add("voiceChatService:didNotStartWithParticipantID:error:");
			}
			
			// voiceChatService(_, didReceiveInvitationFromParticipantID: _, callID: _) >> "-(void)voiceChatService:(GKVoiceChatService *)voiceChatService didReceiveInvitationFromParticipantID:(NSString *)participantID callID:(NSInteger)callID"
			if (new Action<GKVoiceChatService, string, int>(DidReceiveInvitation).Method.DeclaringType != baseType) {
				_voiceChatService_didReceiveInvitationFromParticipantID_callID__handler_ref = DidReceiveInvitation;
				_voiceChatService_didReceiveInvitationFromParticipantID_callID__handler = _voiceChatService_didReceiveInvitationFromParticipantID_callID__handler_ref;
				optionals.Add("voiceChatService:didReceiveInvitationFromParticipantID:callID:");
			}
			
			// voiceChatService(_, didStartWithParticipantID: _) >> "-(void)voiceChatService:(GKVoiceChatService *)voiceChatService didStartWithParticipantID:(NSString *)participantID"
			if (new Action<GKVoiceChatService, string>(DidStart).Method.DeclaringType != baseType) {
				_voiceChatService_didStartWithParticipantID__handler_ref = DidStart;
				_voiceChatService_didStartWithParticipantID__handler = _voiceChatService_didStartWithParticipantID__handler_ref;
				optionals.Add("voiceChatService:didStartWithParticipantID:");
			}
			
			// voiceChatService(_, didStopWithParticipantID: _, error: _) >> "-(void)voiceChatService:(GKVoiceChatService *)voiceChatService didStopWithParticipantID:(NSString *)participantID error:(NSError *)error"
			if (new Action<GKVoiceChatService, string, NSError>(DidStop).Method.DeclaringType != baseType) {
				_voiceChatService_didStopWithParticipantID_error__handler_ref = DidStop;
				_voiceChatService_didStopWithParticipantID_error__handler = _voiceChatService_didStopWithParticipantID_error__handler_ref;
				optionals.Add("voiceChatService:didStopWithParticipantID:error:");
			}
			
			// voiceChatService(_, sendData: _, toParticipantID: _) >> "-(void)voiceChatService:(GKVoiceChatService *)voiceChatService sendData:(NSData *)data toParticipantID:(NSString *)participantID"
			_voiceChatService_sendData_toParticipantID__handler_ref = Send;
			_voiceChatService_sendData_toParticipantID__handler = _voiceChatService_sendData_toParticipantID__handler_ref;
			
			// voiceChatService(_, sendRealTimeData: _, toParticipantID: _) >> "-(void)voiceChatService:(GKVoiceChatService *)voiceChatService sendRealTimeData:(NSData *)data toParticipantID:(NSString *)participantID"
			if (new Action<GKVoiceChatService, NSData, string>(SendRealTime).Method.DeclaringType != baseType) {
				_voiceChatService_sendRealTimeData_toParticipantID__handler_ref = SendRealTime;
				_voiceChatService_sendRealTimeData_toParticipantID__handler = _voiceChatService_sendRealTimeData_toParticipantID__handler_ref;
				optionals.Add("voiceChatService:sendRealTimeData:toParticipantID:");
			}
			
			// With no overrides the list stays empty and nothing is sent. For example, a subclass
			// that overrides only DidStart and DidStop registers those two handlers and sends the
			// two selectors "voiceChatService:didStartWithParticipantID:" and
			// "voiceChatService:didStopWithParticipantID:error:", in that order.
			if (optionals.Count > 0) {
				UP_ProtocolBase_add_optionals(this.Uuid, _Serializer._Serialize(optionals));
			}
		}

		private Func<string> _participantID_handler {
			set {
				// Null sends an empty string, which clears the native handler; otherwise the key
				// that _CallbackCache returns for the dispatcher, delegate and this instance is
				// sent. The six setters below follow the same pattern.
				UP_GKVoiceChatClient_set__participantID_handler(this.Uuid, ((value == null) ? "" : _CallbackCache._Add(_set__participantID_handler_value_callback, value, this)));
			}
		}

		private Action<GKVoiceChatService, string, NSError> _voiceChatService_didNotStartWithParticipantID_error__handler {
			set {
				UP_GKVoiceChatClient_set__voiceChatService_didNotStartWithParticipantID_error__handler(this.Uuid, ((value == null) ? "" : _CallbackCache._Add(_set__voiceChatService_didNotStartWithParticipantID_error__handler_value_callback, value, this)));
			}
		}

		private Action<GKVoiceChatService, string, int> _voiceChatService_didReceiveInvitationFromParticipantID_callID__handler {
			set {
				UP_GKVoiceChatClient_set__voiceChatService_didReceiveInvitationFromParticipantID_callID__handler(this.Uuid, ((value == null) ? "" : _CallbackCache._Add(_set__voiceChatService_didReceiveInvitationFromParticipantID_callID__handler_value_callback, value, this)));
			}
		}

		private Action<GKVoiceChatService, string> _voiceChatService_didStartWithParticipantID__handler {
			set {
				UP_GKVoiceChatClient_set__voiceChatService_didStartWithParticipantID__handler(this.Uuid, ((value == null) ? "" : _CallbackCache._Add(_set__voiceChatService_didStartWithParticipantID__handler_value_callback, value, this)));
			}
		}

		private Action<GKVoiceChatService, string, NSError> _voiceChatService_didStopWithParticipantID_error__handler {
			set {
				UP_GKVoiceChatClient_set__voiceChatService_didStopWithParticipantID_error__handler(this.Uuid, ((value == null) ? "" : _CallbackCache._Add(_set__voiceChatService_didStopWithParticipantID_error__handler_value_callback, value, this)));
			}
		}

		private Action<GKVoiceChatService, NSData, string> _voiceChatService_sendData_toParticipantID__handler {
			set {
				UP_GKVoiceChatClient_set__voiceChatService_sendData_toParticipantID__handler(this.Uuid, ((value == null) ? "" : _CallbackCache._Add(_set__voiceChatService_sendData_toParticipantID__handler_value_callback, value, this)));
			}
		}

		private Action<GKVoiceChatService, NSData, string> _voiceChatService_sendRealTimeData_toParticipantID__handler {
			set {
				UP_GKVoiceChatClient_set__voiceChatService_sendRealTimeData_toParticipantID__handler(this.Uuid, ((value == null) ? "" : _CallbackCache._Add(_set__voiceChatService_sendRealTimeData_toParticipantID__handler_value_callback, value, this)));
			}
		}

#region Class methods
		/// <summary>
		/// Supplies the ID that native code asks for; the synchronous dispatcher calls it, so it
		/// runs on whatever thread the native request comes in on.
		/// </summary>
		public abstract string ParticipantID();

		/// <summary>
		/// The empty default bodies of the optional hooks are never reached from native code,
		/// because these hooks are registered only when a subclass overrides them.
		/// </summary>
		public virtual void DidNotStart(GKVoiceChatService voiceChatService, string participantID, NSError error)
		{
		}

		public virtual void DidReceiveInvitation(GKVoiceChatService voiceChatService, string participantID, int callID)
		{
		}

		public virtual void DidStart(GKVoiceChatService voiceChatService, string participantID)
		{
		}

		public virtual void DidStop(GKVoiceChatService voiceChatService, string participantID, NSError error)
		{
		}

		/// <summary>
		/// Must deliver the voice data to the named participant; it is always registered and is
		/// invoked on the main thread.
		/// </summary>
		public abstract void Send(GKVoiceChatService voiceChatService, NSData data, string participantID);

		public virtual void SendRealTime(GKVoiceChatService voiceChatService, NSData data, string participantID)
		{
		}

#endregion

#region Callback implementations
		/// <summary>
		/// Unlike the other dispatchers, this one runs synchronously on the calling thread, because
		/// native code needs the participant ID as a return value; the string is serialized before
		/// it is returned.
		/// </summary>
		static object _set__participantID_handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			Func<string> _callback = _callbackGeneric as Func<string>;
			var ret = _Serializer._Serialize(_callback());
			return ret;
		}

		static object _set__voiceChatService_didNotStartWithParticipantID_error__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			// The handler is queued to the main thread, and null goes back to native code at once,
			// before DidNotStart runs.
			TELREVIK.Core.CoreXT.RunOnMainThread(delegate{
				// Get Delegate
				Action<GKVoiceChatService, string, NSError> _callback = (_callbackGeneric as Action<GKVoiceChatService, string, NSError>);
				// Setup Parameters
				GKVoiceChatService voiceChatService = _ObjectCache._Create(typeof(GKVoiceChatService), args["voiceChatService"] as string) as GKVoiceChatService;
				string participantID = (args["participantID"] as string);
				NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				// Send Callback
				_callback(voiceChatService, participantID, error);
			});
			return null;
		}

		static object _set__voiceChatService_didReceiveInvitationFromParticipantID_callID__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			TELREVIK.Core.CoreXT.RunOnMainThread(delegate{
				// Get Delegate
				Action<GKVoiceChatService, string, int> _callback = (_callbackGeneric as Action<GKVoiceChatService, string, int>);
				// Setup Parameters
				GKVoiceChatService voiceChatService = _ObjectCache._Create(typeof(GKVoiceChatService), args["voiceChatService"] as string) as GKVoiceChatService;
				string participantID = (args["participantID"] as string);
				// Convert.ChangeType accepts any convertible boxed number, so a long 7 becomes the
				// int 7; a value outside the int range throws OverflowException inside the queued
				// delegate, not in this dispatcher.
				int callID = (int)Convert.ChangeType(args["callID"],typeof(int));
				// Send Callback
				_callback(voiceChatService, participantID, callID);
			});
			return null;
		}

		static object _set__voiceChatService_didStartWithParticipantID__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			// DidStart gets the same main-thread queuing, with no error argument to rebuild.
			TELREVIK.Core.CoreXT.RunOnMainThread(delegate{
				// Get Delegate
				Action<GKVoiceChatService, string> _callback = (_callbackGeneric as Action<GKVoiceChatService, string>);
				// Setup Parameters
				GKVoiceChatService voiceChatService = _ObjectCache._Create(typeof(GKVoiceChatService), args["voiceChatService"] as string) as GKVoiceChatService;
				string participantID = (args["participantID"] as string);
				// Send Callback
				_callback(voiceChatService, participantID);
			});
			return null;
		}

		static object _set__voiceChatService_didStopWithParticipantID_error__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			// Same rebuilding as the did-not-start dispatcher, but the delegate is the DidStop
			// handler.
			TELREVIK.Core.CoreXT.RunOnMainThread(delegate{
				// Get Delegate
				Action<GKVoiceChatService, string, NSError> _callback = (_callbackGeneric as Action<GKVoiceChatService, string, NSError>);
				// Setup Parameters
				GKVoiceChatService voiceChatService = _ObjectCache._Create(typeof(GKVoiceChatService), args["voiceChatService"] as string) as GKVoiceChatService;
				string participantID = (args["participantID"] as string);
				NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
				// Send Callback
				_callback(voiceChatService, participantID, error);
			});
			return null;
		}

		static object _set__voiceChatService_sendData_toParticipantID__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			// The payload reaches the subclass as an NSData wrapper built from its uuid, on the
			// main thread, after this dispatcher has already returned null to native code.
			TELREVIK.Core.CoreXT.RunOnMainThread(delegate{
				// Get Delegate
				Action<GKVoiceChatService, NSData, string> _callback = (_callbackGeneric as Action<GKVoiceChatService, NSData, string>);
				// Setup Parameters
				GKVoiceChatService voiceChatService = _ObjectCache._Create(typeof(GKVoiceChatService), args["voiceChatService"] as string) as GKVoiceChatService;
				NSData data = _ObjectCache._Create(typeof(NSData), args["data"] as string) as NSData;
				string participantID = (args["participantID"] as string);
				// Send Callback
				_callback(voiceChatService, data, participantID);
			});
			return null;
		}

		static object _set__voiceChatService_sendRealTimeData_toParticipantID__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			// Same as the sendData dispatcher, but it invokes the SendRealTime override, which is
			// registered only when a subclass provides one.
			TELREVIK.Core.CoreXT.RunOnMainThread(delegate{
				// Get Delegate
				Action<GKVoiceChatService, NSData, string> _callback = (_callbackGeneric as Action<GKVoiceChatService, NSData, string>);
				// Setup Parameters
				GKVoiceChatService voiceChatService = _ObjectCache._Create(typeof(GKVoiceChatService), args["voiceChatService"] as string) as GKVoiceChatService;
				NSData data = _ObjectCache._Create(typeof(NSData), args["data"] as string) as NSData;
				string participantID = (args["participantID"] as string);
				// Send Callback
				_callback(voiceChatService, data, participantID);
			});
			return null;
		}

#endregion
	}
}
