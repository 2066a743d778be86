/*
 * Lets managed code act as an MCSession's delegate for five selectors. _InitImplementedMethods
 * hands each virtual method to _Hook as a delegate, together with its native setter, the static
 * callback that unpacks its arguments and its selector name. It then passes the collected selector
 * list to _AnnounceOptionals. Each static callback receives that delegate and a dictionary keyed
 * by native argument names, turns handle strings into wrappers through _ObjectCache and invokes
 * the delegate. Four callbacks defer the call to the main thread and return null; the certificate
 * one answers on the calling thread with a serialized bool.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MultipeerConnectivity
{
    /// <summary>
    /// Base of an MCSession's delegate. Each virtual method is empty; the ones a subclass
    /// overrides are hooked into the native session.
    /// </summary>
    public class MCSessionDelegate : _IosBaseDelegate
    {
        /// <summary>
        /// Each setter takes the delegate's uuid and a string value, and is passed to _Hook next to
        /// the selector it belongs to. The entry point names must match symbols linked into the app
        /// binary, since __Internal resolves them there.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern void UP_MCSessionDelegate_set__session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_MCSessionDelegate_set__session_didReceiveCertificate_fromPeer_certificateHandler__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_MCSessionDelegate_set__session_didReceiveData_fromPeer__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_MCSessionDelegate_set__session_didStartReceivingResourceWithName_fromPeer_withProgress__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_MCSessionDelegate_set__session_peer_didChangeState__handler(string objUuid, string value);

        static MCSessionDelegate()
        {
            // The empty branch only reads the flag, and that read forces _MultipeerInit's static
            // initialization before this type is first used.
            if (_MultipeerInit._initialized) {}
        }

        /// <summary>
        /// Binds to the native helper class UP_MCSessionDelegate.
        /// </summary>
        public MCSessionDelegate() : base(_IosBaseClass._newHelper, "UP_MCSessionDelegate") {}

        /// <summary>
        /// Lets a subclass bind to a native helper class other than UP_MCSessionDelegate.
        /// </summary>
        protected MCSessionDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}

        /// <summary>
        /// Installs a native handler for each method a subclass overrides, then announces those
        /// selectors in one list. Methods left as the empty defaults are not announced.
        /// </summary>
        protected override void _InitImplementedMethods()
        {
            // Base setup runs first. The list starts empty on each call, so only selectors added
            // below reach the announcement.
            base._InitImplementedMethods();
            List<string> selectors = new List<string>();
            // A delegate built from a virtual method calls the most-derived override, so the
            // subclass's code is what the callback later invokes. typeof(MCSessionDelegate) names
            // the class holding the empty defaults.
            _Hook(typeof(MCSessionDelegate), new Action<MCSession, string, MCPeerID, NSURL, NSError>(DidFinishReceivingResourceWithName), UP_MCSessionDelegate_set__session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler, _session_resourceName_peerID_localURL_error_callback, "session:didFinishReceivingResourceWithName:fromPeer:atURL:withError:", selectors);
            // Only the certificate selector uses a Func and the synchronous callback, because its
            // bool result must go back to native code.
            _Hook(typeof(MCSessionDelegate), new Func<MCSession, object[], MCPeerID, bool>(DidReceiveCertificate), UP_MCSessionDelegate_set__session_didReceiveCertificate_fromPeer_certificateHandler__handler, _session_certificate_peerID_bool_callback, "session:didReceiveCertificate:fromPeer:certificateHandler:", selectors);
            _Hook(typeof(MCSessionDelegate), new Action<MCSession, NSData, MCPeerID>(DidReceive), UP_MCSessionDelegate_set__session_didReceiveData_fromPeer__handler, _session_data_peerID_callback, "session:didReceiveData:fromPeer:", selectors);
            _Hook(typeof(MCSessionDelegate), new Action<MCSession, string, MCPeerID, NSProgress>(DidStartReceivingResourceWithName), UP_MCSessionDelegate_set__session_didStartReceivingResourceWithName_fromPeer_withProgress__handler, _session_resourceName_peerID_progress_callback, "session:didStartReceivingResourceWithName:fromPeer:withProgress:", selectors);
            _Hook(typeof(MCSessionDelegate), new Action<MCSession, MCPeerID, MCSessionState>(DidChange), UP_MCSessionDelegate_set__session_peer_didChangeState__handler, _session_peerID_state_callback, "session:peer:didChangeState:", selectors);
            // Called once, after every hook has had the chance to add its selector.
            _AnnounceOptionals(selectors);
        }

        public virtual void DidFinishReceivingResourceWithName(MCSession session, string resourceName, MCPeerID peerID, NSURL localURL, NSError error) {}

        /// <summary>
        /// An override decides the answer returned to native code; without one, this returns false.
        /// </summary>
        public virtual bool DidReceiveCertificate(MCSession session, object[] certificate, MCPeerID peerID) { return false; }

        public virtual void DidReceive(MCSession session, NSData data, MCPeerID peerID) {}

        public virtual void DidStartReceivingResourceWithName(MCSession session, string resourceName, MCPeerID peerID, NSProgress progress) {}

        public virtual void DidChange(MCSession session, MCPeerID peerID, MCSessionState state) {}

        /// <summary>
        /// One callback serves every method with these arguments: it reads them from args by their
        /// native names, and the override runs later on the main thread while native code gets
        /// null at once.
        /// </summary>
        private static object _session_resourceName_peerID_localURL_error_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // The closure reads args only when the action runs, after this method has returned, so
            // a missing key throws KeyNotFoundException on the main thread rather than here.
            CoreXT.RunOnMainThread(delegate() {
                // If the hooked delegate is not of this exact type, as gives null and the call
                // below throws NullReferenceException.
                var _callback = _callbackGeneric as Action<MCSession, string, MCPeerID, NSURL, NSError>;
                MCSession session = _ObjectCache._Create(typeof(MCSession), args["session"] as string) as MCSession;
                // resourceName is passed through as a plain string, not looked up as a handle.
                string resourceName = args["resourceName"] as string;
                MCPeerID peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
                NSURL localURL = _ObjectCache._Create(typeof(NSURL), args["localURL"] as string) as NSURL;
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
                _callback(session, resourceName, peerID, localURL, error);
            });
            // Nothing the override does is reported back.
            return null;
        }

        /// <summary>
        /// Native code waits for the answer, so this runs on the calling thread and returns the
        /// serialized result.
        /// </summary>
        private static object _session_certificate_peerID_bool_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            var _callback = _callbackGeneric as Func<MCSession, object[], MCPeerID, bool>;
            MCSession session = _ObjectCache._Create(typeof(MCSession), args["session"] as string) as MCSession;
            // The certificate is deserialized rather than looked up as a handle. If the result is
            // not an object[], the override gets null.
            object[] certificate = _Serializer._Deserialize(args["certificate"]) as object[];
            MCPeerID peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
            // The override runs here, before returning, so a slow override holds up the native
            // caller.
            return _Serializer._Serialize(_callback(session, certificate, peerID));
        }

        private static object _session_data_peerID_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            CoreXT.RunOnMainThread(delegate() {
                var _callback = _callbackGeneric as Action<MCSession, NSData, MCPeerID>;
                MCSession session = _ObjectCache._Create(typeof(MCSession), args["session"] as string) as MCSession;
                // data arrives as a handle string, like the session and peer, not as serialized
                // bytes.
                NSData data = _ObjectCache._Create(typeof(NSData), args["data"] as string) as NSData;
                MCPeerID peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
                _callback(session, data, peerID);
            });
            return null;
        }

        /// <summary>
        /// Same shape as the finish callback, but with an NSProgress in place of the URL and error.
        /// </summary>
        private static object _session_resourceName_peerID_progress_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            CoreXT.RunOnMainThread(delegate() {
                var _callback = _callbackGeneric as Action<MCSession, string, MCPeerID, NSProgress>;
                MCSession session = _ObjectCache._Create(typeof(MCSession), args["session"] as string) as MCSession;
                string resourceName = args["resourceName"] as string;
                MCPeerID peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
                NSProgress progress = _ObjectCache._Create(typeof(NSProgress), args["progress"] as string) as NSProgress;
                _callback(session, resourceName, peerID, progress);
            });
            return null;
        }

        private static object _session_peerID_state_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            CoreXT.RunOnMainThread(delegate() {
                var _callback = _callbackGeneric as Action<MCSession, MCPeerID, MCSessionState>;
                MCSession session = _ObjectCache._Create(typeof(MCSession), args["session"] as string) as MCSession;
                MCPeerID peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
                // Enum.ToObject maps the boxed number to the enum, so 2 gives Connected. A number
                // outside 0 to 2 still converts: 5 gives (MCSessionState)5, which matches no named
                // member.
                MCSessionState state = (MCSessionState)Enum.ToObject(typeof(MCSessionState), args["state"]);
                _callback(session, peerID, state);
            });
            return null;
        }
    }
}
