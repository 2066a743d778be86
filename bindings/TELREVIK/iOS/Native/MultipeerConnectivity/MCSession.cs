/*
 * Wraps a native MultipeerConnectivity session behind a string-keyed bridge. Each instance carries
 * a Uuid, and every property and method passes that Uuid, plus the Uuids of any argument objects,
 * to a statically linked native function. Returned object handles are rebuilt through
 * _ObjectCache, and arrays through _Serializer. Completion blocks are stored in _CallbackCache
 * together with a static dispatcher, which converts the argument dictionary and runs the user's
 * delegate on the main thread. Session callbacks reach managed code through one lazily created
 * private delegate object, which fans them out to C# events and a certificate handler.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MultipeerConnectivity
{
    public class MCSession : NSObject
    {
        /// <summary>
        /// Reading the field here has no effect beyond making sure _MultipeerInit's static
        /// initialization has run before any MCSession member is used. The empty branch does no
        /// other work.
        /// </summary>
        static MCSession ()
        {
            if (_MultipeerInit._initialized) {
            }
        }

        /// <summary>
        /// Passes the helper to the base without calling _Init, so no native object is bound here;
        /// a caller or subclass has to bind one.
        /// </summary>
        public MCSession (_IosBaseClass._NewHelper helper) : base (helper)
        {
        }

        /// <summary>
        /// Binds this wrapper to a native session that already exists under the given Uuid instead
        /// of allocating a new one.
        /// </summary>
        public MCSession (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
        {
            _Init ("MCSession", uuid);
        }

        /// <summary>
        /// Allocates and initializes a fresh native instance. If native code returns null or an
        /// empty string, _uuid is left null and no binding takes place, so later calls pass a null
        /// Uuid.
        /// </summary>
        public MCSession () : base (_IosBaseClass._newHelper)
        {
            var u = UP_NSObject_alloc_init ("MCSession");
            if (u != null && u.Length > 0) {
                _Init ("MCSession", u);
            } else {
                _uuid = null;
            }
        }

        /// <summary>
        /// True when native instances respond to the "init" selector, checked through
        /// InstancesRespondToSelector below.
        /// </summary>
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector ("init");
            }
        }

        /// <summary>
        /// Native code returns the peer list as one serialized string. The "as" cast yields null if
        /// the deserialized value is not an Object[].
        /// </summary>
        public virtual Object[] connectedPeers {
            get {
                return _Serializer._Deserialize (UP_MCSession_get_connectedPeers (Uuid)) as Object[];
            }
        }

        /// <summary>
        /// The getter wraps whatever delegate Uuid the native side reports. The setter sends an
        /// empty Uuid for null.
        /// </summary>
        public virtual MCSessionDelegate Delegate {
            get {
                var n = UP_MCSession_get_delegate (Uuid);
                return _ObjectCache._Create (typeof(MCSessionDelegate), n) as MCSessionDelegate;
            }
            set {
                UP_MCSession_set_delegate (Uuid, value == null ? "" : value.Uuid);
            }
        }

        /// <summary>
        /// The native int is cast straight to the enum with no range check, so an unknown value
        /// becomes an unnamed enum value rather than an error.
        /// </summary>
        public virtual MCEncryptionPreference encryptionPreference {
            get {
                var n = UP_MCSession_get_encryptionPreference (Uuid);
                return (MCEncryptionPreference)n;
            }
        }

        public virtual MCPeerID myPeerID {
            get {
                var n = UP_MCSession_get_myPeerID (Uuid);
                return _ObjectCache._Create (typeof(MCPeerID), n) as MCPeerID;
            }
        }

        public virtual Object[] securityIdentity {
            get {
                return _Serializer._Deserialize (UP_MCSession_get_securityIdentity (Uuid)) as Object[];
            }
        }

        /// <summary>
        /// "__Internal" resolves these entry points in code linked into the app binary itself; each
        /// one takes the session's Uuid as its first argument.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_MCSession_get_connectedPeers (string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MCSession_get_delegate (string objUuid);
        [DllImport ("__Internal")]
        protected static extern void UP_MCSession_set_delegate (string objUuid, string value);
        [DllImport ("__Internal")]
        protected static extern int UP_MCSession_get_encryptionPreference (string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MCSession_get_myPeerID (string objUuid);
        [DllImport ("__Internal")]
        protected static extern string UP_MCSession_get_securityIdentity (string objUuid);

        /// <summary>
        /// Same allocation pattern as the parameterless constructor, with the peer's Uuid as the
        /// argument; a null peer is sent as an empty Uuid.
        /// </summary>
        public MCSession (MCPeerID myPeerID) : base (_IosBaseClass._newHelper)
        {
            var u = UP_MCSession_alloc_initWithPeer_ ("MCSession", myPeerID == null ? "" : myPeerID.Uuid);
            if (u != null && u.Length > 0) {
                _Init ("MCSession", u);
            } else {
                _uuid = null;
            }
        }

        /// <summary>
        /// The identity array is serialized to a string and the preference is sent as its int
        /// value. A failed allocation again leaves _uuid null.
        /// </summary>
        public MCSession (MCPeerID myPeerID, Object[] identity, MCEncryptionPreference encryptionPreference) : base (_IosBaseClass._newHelper)
        {
            var u = UP_MCSession_alloc_initWithPeer_securityIdentity_encryptionPreference_ ("MCSession", myPeerID == null ? "" : myPeerID.Uuid, _Serializer._Serialize (identity), (int)encryptionPreference);
            if (u != null && u.Length > 0) {
                _Init ("MCSession", u);
            } else {
                _uuid = null;
            }
        }

        /// <summary>
        /// Always queries the "MCSession" class name, so a subclass calling this still asks about
        /// the base native class.
        /// </summary>
        public static bool InstancesRespondToSelector (string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector ("MCSession", selectorName);
        }

        [DllImport ("__Internal")]
        protected static extern string UP_MCSession_alloc_initWithPeer_ (string className, string myPeerID);
        [DllImport ("__Internal")]
        protected static extern string UP_MCSession_alloc_initWithPeer_securityIdentity_encryptionPreference_ (string className, string myPeerID, string identity, int encryptionPreference);

        public virtual void CancelConnectPeer (MCPeerID peerID)
        {
            UP_MCSession_cancelConnectPeer_ (Uuid, peerID == null ? "" : peerID.Uuid);
        }

        public virtual void ConnectPeer (MCPeerID peerID, NSData data)
        {
            UP_MCSession_connectPeer_withNearbyConnectionData_ (Uuid, peerID == null ? "" : peerID.Uuid, data == null ? "" : data.Uuid);
        }

        public virtual void Disconnect ()
        {
            UP_MCSession_disconnect (Uuid);
        }

        [DllImport ("__Internal")]
        protected static extern void UP_MCSession_cancelConnectPeer_ (string objUuid, string peerID);
        [DllImport ("__Internal")]
        protected static extern void UP_MCSession_connectPeer_withNearbyConnectionData_ (string objUuid, string peerID, string data);
        [DllImport ("__Internal")]
        protected static extern void UP_MCSession_disconnect (string objUuid);

        /// <summary>
        /// When a handler is given, it is registered in _CallbackCache with the static dispatcher
        /// below and this session. The returned token is what native code receives; with no
        /// handler, an empty token is sent.
        /// </summary>
        public virtual void NearbyConnectionData (MCPeerID peerID, Action<NSData, NSError> completionHandler)
        {
            UP_MCSession_nearbyConnectionDataForPeer_withCompletionHandler_ (Uuid, peerID == null ? "" : peerID.Uuid, completionHandler == null ? "" : _CallbackCache._Add (_nearbyConnectionDataForPeer_withCompletionHandler__completionHandler_callback, completionHandler, this));
        }

        /// <summary>
        /// Returns null at once and does the work on the main thread, so the user's callback runs
        /// after this method has returned. It reads the "connectionData" and "error" entries as
        /// Uuid strings and wraps each one before invoking the stored Action.
        /// </summary>
        private static object _nearbyConnectionDataForPeer_withCompletionHandler__completionHandler_callback (Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            CoreXT.RunOnMainThread (() => {
                var callback = _callbackGeneric as Action<NSData, NSError>;
                var arg1 = _ObjectCache._Create (typeof(NSData), args ["connectionData"] as string) as NSData;
                var arg2 = _ObjectCache._Create (typeof(NSError), args ["error"] as string) as NSError;
                callback (arg1, arg2);
            });
            return null;
        }

        [DllImport ("__Internal")]
        protected static extern void UP_MCSession_nearbyConnectionDataForPeer_withCompletionHandler_ (string objUuid, string peerID, string completionHandler);

        /// <summary>
        /// The error object is passed in by Uuid like the other arguments. peerIDs is serialized to
        /// one string, and the mode is sent as its int value.
        /// </summary>
        public virtual bool SendData (NSData data, Object[] peerIDs, MCSessionSendDataMode mode, NSError error)
        {
            return UP_MCSession_sendData_toPeers_withMode_error_ (Uuid, data == null ? "" : data.Uuid, _Serializer._Serialize (peerIDs), (int)mode, error == null ? "" : error.Uuid);
        }

        [DllImport ("__Internal")]
        protected static extern bool UP_MCSession_sendData_toPeers_withMode_error_ (string objUuid, string data, string peerIDs, int mode, string error);

        /// <summary>
        /// resourceName is passed as is, without the null-to-empty mapping used for object
        /// arguments. The returned handle is wrapped as an NSProgress.
        /// </summary>
        public virtual NSProgress SendResourceAtURL (NSURL resourceURL, string resourceName, MCPeerID peerID, Action<NSError> completionHandler)
        {
            var n = UP_MCSession_sendResourceAtURL_withName_toPeer_withCompletionHandler_ (Uuid, resourceURL == null ? "" : resourceURL.Uuid, resourceName, peerID == null ? "" : peerID.Uuid, completionHandler == null ? "" : _CallbackCache._Add (_sendResourceAtURL_withName_toPeer_withCompletionHandler__completionHandler_callback, completionHandler, this));
            return _ObjectCache._Create (typeof(NSProgress), n) as NSProgress;
        }

        /// <summary>
        /// Same main-thread dispatch as the nearby-data callback, with only the "error" entry
        /// converted.
        /// </summary>
        private static object _sendResourceAtURL_withName_toPeer_withCompletionHandler__completionHandler_callback (Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            CoreXT.RunOnMainThread (() => {
                var callback = _callbackGeneric as Action<NSError>;
                var arg1 = _ObjectCache._Create (typeof(NSError), args ["error"] as string) as NSError;
                callback (arg1);
            });
            return null;
        }

        [DllImport ("__Internal")]
        protected static extern string UP_MCSession_sendResourceAtURL_withName_toPeer_withCompletionHandler_ (string objUuid, string resourceURL, string resourceName, string peerID, string completionHandler);

        /// <summary>
        /// Shared by all four events and the certificate handler. It is created on first use and
        /// kept for the session's lifetime.
        /// </summary>
        private _MCSessionDelegate _Delegate;

        /// <summary>
        /// Each add checks the current native delegate and installs _Delegate if they differ.
        /// Assigning a custom Delegate and then subscribing therefore replaces the custom delegate.
        /// </summary>
        public event EventHandler<DidFinishReceivingResourceWithNameEventArgs> DidFinishReceivingResourceWithName {
            add {
                if (_Delegate == null) {
                    _Delegate = new _MCSessionDelegate ();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidFinishReceivingResourceWithNameHandlers += value;
            }

            // Removing only detaches the handler. _Delegate stays installed as the native delegate
            // even when no handlers remain.
            remove {
                if (_Delegate != null) {
                    _Delegate._DidFinishReceivingResourceWithNameHandlers -= value;
                }
            }
        }

        /// <summary>
        /// The getter returns null without creating _Delegate. The setter creates and installs it
        /// even when the value is null, which leaves the default answer in DidReceiveCertificate in
        /// effect.
        /// </summary>
        public Func<MCSession, Object[], MCPeerID, bool> didReceiveCertificateHandler {
            get {
                if (_Delegate == null) return null;
                return _Delegate._DidReceiveCertificateHandler;
            }
            set {
                if (_Delegate == null) {
                    _Delegate = new _MCSessionDelegate ();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidReceiveCertificateHandler = value;
            }
        }

        /// <summary>
        /// Follows the same lazy create-and-install sequence as the other events.
        /// </summary>
        public event EventHandler<DidReceiveEventArgs> DidReceive {
            add {
                if (_Delegate == null) {
                    _Delegate = new _MCSessionDelegate ();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidReceiveHandlers += value;
            }

            remove {
                if (_Delegate != null) {
                    _Delegate._DidReceiveHandlers -= value;
                }
            }
        }

        public event EventHandler<DidStartReceivingResourceWithNameEventArgs> DidStartReceivingResourceWithName {
            add {
                if (_Delegate == null) {
                    _Delegate = new _MCSessionDelegate ();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidStartReceivingResourceWithNameHandlers += value;
            }

            remove {
                if (_Delegate != null) {
                    _Delegate._DidStartReceivingResourceWithNameHandlers -= value;
                }
            }
        }

        public event EventHandler<DidChangeEventArgs> DidChange {
            add {
                if (_Delegate == null) {
                    _Delegate = new _MCSessionDelegate ();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidChangeHandlers += value;
            }

            remove {
                if (_Delegate != null) {
                    _Delegate._DidChangeHandlers -= value;
                }
            }
        }

        /// <summary>
        /// Immutable snapshot of the arguments from the native finish callback; the fields are
        /// readonly and set only in the constructor.
        /// </summary>
        public class DidFinishReceivingResourceWithNameEventArgs : EventArgs
        {
            public readonly string resourceName;
            public readonly MCPeerID peerID;
            public readonly NSURL localURL;
            public readonly NSError error;

            public DidFinishReceivingResourceWithNameEventArgs (string resourceName, MCPeerID peerID, NSURL localURL, NSError error)
            {
                this.resourceName = resourceName;
                this.peerID = peerID;
                this.localURL = localURL;
                this.error = error;
            }
        }

        /// <summary>
        /// Carries the received data and the peer it came from.
        /// </summary>
        public class DidReceiveEventArgs : EventArgs
        {
            public readonly NSData data;
            public readonly MCPeerID peerID;

            public DidReceiveEventArgs (NSData data, MCPeerID peerID)
            {
                this.data = data;
                this.peerID = peerID;
            }
        }

        /// <summary>
        /// The progress object lets subscribers follow the transfer that has just started.
        /// </summary>
        public class DidStartReceivingResourceWithNameEventArgs : EventArgs
        {
            public readonly string resourceName;
            public readonly MCPeerID peerID;
            public readonly NSProgress progress;

            public DidStartReceivingResourceWithNameEventArgs (string resourceName, MCPeerID peerID, NSProgress progress)
            {
                this.resourceName = resourceName;
                this.peerID = peerID;
                this.progress = progress;
            }
        }

        /// <summary>
        /// Pairs the peer with its new session state as reported by the native callback.
        /// </summary>
        public class DidChangeEventArgs : EventArgs
        {
            public readonly MCPeerID peerID;
            public readonly MCSessionState state;

            public DidChangeEventArgs (MCPeerID peerID, MCSessionState state)
            {
                this.peerID = peerID;
                this.state = state;
            }
        }

        /// <summary>
        /// Each override calls its handler field only when one is set, so callbacks with no
        /// subscribers are ignored. The sender passed on is the session argument supplied by the
        /// caller, not this delegate.
        /// </summary>
        internal class _MCSessionDelegate : MCSessionDelegate
        {
            internal EventHandler<DidFinishReceivingResourceWithNameEventArgs> _DidFinishReceivingResourceWithNameHandlers;

            public override void DidFinishReceivingResourceWithName (MCSession session, string resourceName, MCPeerID peerID, NSURL localURL, NSError error)
            {
                if (_DidFinishReceivingResourceWithNameHandlers != null) {
                    _DidFinishReceivingResourceWithNameHandlers (session, new DidFinishReceivingResourceWithNameEventArgs (resourceName, peerID, localURL, error));
                }
            }

            /// <summary>
            /// A single Func rather than a multicast event, because the callback must return one
            /// bool answer.
            /// </summary>
            internal Func<MCSession, Object[], MCPeerID, bool> _DidReceiveCertificateHandler;

            public override bool DidReceiveCertificate (MCSession session, Object[] certificate, MCPeerID peerID)
            {
                if (_DidReceiveCertificateHandler != null) {
                    return _DidReceiveCertificateHandler (session, certificate, peerID);
                }
                // Without a handler this answers true, matching the native behaviour when a
                // delegate does not implement the certificate callback.
                return true;
            }

            internal EventHandler<DidReceiveEventArgs> _DidReceiveHandlers;

            public override void DidReceive (MCSession session, NSData data, MCPeerID peerID)
            {
                if (_DidReceiveHandlers != null) {
                    _DidReceiveHandlers (session, new DidReceiveEventArgs (data, peerID));
                }
            }

            internal EventHandler<DidStartReceivingResourceWithNameEventArgs> _DidStartReceivingResourceWithNameHandlers;

            public override void DidStartReceivingResourceWithName (MCSession session, string resourceName, MCPeerID peerID, NSProgress progress)
            {
                if (_DidStartReceivingResourceWithNameHandlers != null) {
                    _DidStartReceivingResourceWithNameHandlers (session, new DidStartReceivingResourceWithNameEventArgs (resourceName, peerID, progress));
                }
            }

            internal EventHandler<DidChangeEventArgs> _DidChangeHandlers;

            /// <summary>
            /// Raised whenever the native side reports a peer's state change.
            /// </summary>
            public override void DidChange (MCSession session, MCPeerID peerID, MCSessionState state)
            {
                if (_DidChangeHandlers != null) {
                    _DidChangeHandlers (session, new DidChangeEventArgs (peerID, state));
                }
            }
        }
    }
}
