/*
 * Wraps a native MultipeerConnectivity browser object and exposes its callbacks as C# events.
 * MCNearbyServiceBrowser refers to its native object by a uuid string. Property reads,
 * construction, invitations and starting or stopping browsing all go through P/Invoke entry points
 * keyed by that uuid. The three events share one lazily created internal delegate object, which
 * their add accessors install as the native delegate. In _InitImplementedMethods,
 * MCNearbyServiceBrowserDelegate registers managed callbacks through _CallbackCache. Native calls
 * come back as dictionaries of string arguments, which are turned into wrapper objects on the main
 * thread and handed to the overridable Found, Lost and DidNotStartBrowsingForPeers methods.
 */
using System;
using System.Collections.Generic;
using TELREVIK.Core;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

/// <summary>
/// The classes, interfaces, structs and enums in this file are C# wrappers around native iOS MultipeerConnectivity framework API.
/// </summary>
namespace TELREVIK.iOS.Native.MultipeerConnectivity {
    #region Class definition

    /// <summary>
    /// TELREVIK MCNearbyServiceBrowser wrapper class.
    /// </summary>
    public class MCNearbyServiceBrowser : NSObject {
        #region Structs and enums

        /// <summary>
        /// DidNotStartBrowsingForPeers notification callback event args.
        /// </summary>
        public class DidNotStartBrowsingForPeersEventArgs : EventArgs {
            /// <summary>
            /// The NSError wrapper that the delegate callback built from the "error" uuid the
            /// native side sent.
            /// </summary>
            public readonly NSError error;
            public DidNotStartBrowsingForPeersEventArgs(NSError error) {
                this.error = error;
            }
        }
        
        /// <summary>
        /// Found notification callback event args.
        /// </summary>
        public class FoundEventArgs : EventArgs {
            public readonly MCPeerID peerID;
            /// <summary>
            /// Discovery info deserialized from the native payload; because of the "as" cast in the
            /// callback, it is null whenever the deserialized value is not a Dictionary&lt;object,
            /// object&gt;.
            /// </summary>
            public readonly Dictionary<object, object> info;
            public FoundEventArgs(MCPeerID peerID, Dictionary<object, object> info) {
                this.peerID = peerID;
                this.info = info;
            }
        }
        
        /// <summary>
        /// Lost notification callback event args.
        /// </summary>
        public class LostEventArgs : EventArgs {
            public readonly MCPeerID peerID;
            public LostEventArgs(MCPeerID peerID) {
                this.peerID = peerID;
            }
        }

        /// <summary>
        /// Delegate that forwards native browser callbacks to the events of this class.
        /// </summary>
        internal class _MCNearbyServiceBrowserDelegate : MCNearbyServiceBrowserDelegate {
            /// <summary>
            /// Multicast handler lists filled by the outer class's event accessors. Each is null
            /// until its first subscription, and becomes null again once its last handler is
            /// removed.
            /// </summary>
            internal EventHandler<DidNotStartBrowsingForPeersEventArgs> _DidNotStartBrowsingForPeersHandlers;
            internal EventHandler<FoundEventArgs> _FoundHandlers;
            internal EventHandler<LostEventArgs> _LostHandlers;

            public _MCNearbyServiceBrowserDelegate() {}

            /// <summary>
            /// If no handlers are subscribed, the native callback is dropped. The native browser
            /// wrapper becomes the event sender.
            /// </summary>
            public override void DidNotStartBrowsingForPeers(MCNearbyServiceBrowser browser, NSError error) {
                if(_DidNotStartBrowsingForPeersHandlers != null) {
                    _DidNotStartBrowsingForPeersHandlers(browser, new DidNotStartBrowsingForPeersEventArgs(error));
                }
            }

            /// <summary>
            /// Found is abstract in the base delegate, so this override is required. Its only job
            /// is to forward the peer and discovery info to the subscribed handlers.
            /// </summary>
            public override void Found(MCNearbyServiceBrowser browser, MCPeerID peerID, Dictionary<object, object> info) {
                if(_FoundHandlers != null) {
                    _FoundHandlers(browser, new FoundEventArgs(peerID, info));
                }
            }

            /// <summary>
            /// Lost is also abstract in the base delegate. It forwards only the peer that went out
            /// of range.
            /// </summary>
            public override void Lost(MCNearbyServiceBrowser browser, MCPeerID peerID) {
                if(_LostHandlers != null) {
                    _LostHandlers(browser, new LostEventArgs(peerID));
                }
            }
        }
        
        /// <summary>
        /// Each add creates the shared _Delegate on first use. It then reads the native Delegate
        /// back and reinstalls _Delegate if the two differ, so a subscription reclaims the native
        /// delegate slot even if other code replaced it. Remove only detaches the handler and
        /// leaves the native delegate installed.
        /// </summary>
        public event EventHandler<DidNotStartBrowsingForPeersEventArgs> DidNotStartBrowsingForPeers {
            add {
                if(_Delegate == null) {
                    _Delegate = new _MCNearbyServiceBrowserDelegate();
                }
                if(Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidNotStartBrowsingForPeersHandlers += value;
            }
            remove {
                if(_Delegate != null) {
                    _Delegate._DidNotStartBrowsingForPeersHandlers -= value;
                }
            }
        }

        // Backing delegate for the browser events.
        private _MCNearbyServiceBrowserDelegate _Delegate;

        /// <summary>
        /// Same add and remove pattern as DidNotStartBrowsingForPeers, using the _FoundHandlers
        /// list of the shared delegate.
        /// </summary>
        public event EventHandler<FoundEventArgs> Found {
            add {
                if(_Delegate == null) {
                    _Delegate = new _MCNearbyServiceBrowserDelegate();
                }
                if(Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._FoundHandlers += value;
            }
            remove {
                if(_Delegate != null) {
                    _Delegate._FoundHandlers -= value;
                }
            }
        }

        /// <summary>
        /// Same add and remove pattern again, using the _LostHandlers list of the shared delegate.
        /// </summary>
        public event EventHandler<LostEventArgs> Lost {
            add {
                if(_Delegate == null) {
                    _Delegate = new _MCNearbyServiceBrowserDelegate();
                }
                if(Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._LostHandlers += value;
            }
            remove {
                if(_Delegate != null) {
                    _Delegate._LostHandlers -= value;
                }
            }
        }

        #endregion
        #region Imported members
        
        /// <summary>
        /// Native objects are addressed by uuid strings. The getter returns the uuid of the current
        /// native delegate.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowser_get_delegate")]
        protected static extern string UP_MCNearbyServiceBrowser_get_delegate(string objUuid);
        
        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowser_set_delegate")]
        protected static extern void UP_MCNearbyServiceBrowser_set_delegate(string objUuid, string value);
        
        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowser_get_myPeerID")]
        protected static extern string UP_MCNearbyServiceBrowser_get_myPeerID(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowser_get_serviceType")]
        protected static extern string UP_MCNearbyServiceBrowser_get_serviceType(string objUuid);
        
        /// <summary>
        /// Takes the native class name plus the uuid of the local peer, and returns the uuid of the
        /// new native object.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowser_alloc_initWithPeer_serviceType_")]
        protected static extern string UP_MCNearbyServiceBrowser_alloc_initWithPeer_serviceType_(string className, string myPeerID, string serviceType);

        /// <summary>
        /// Every object argument is passed as a uuid string. The timeout is an NSTimeInterval in
        /// seconds, as in MultipeerConnectivity.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowser_invitePeer_toSession_withContext_timeout_")]
        protected static extern void UP_MCNearbyServiceBrowser_invitePeer_toSession_withContext_timeout_(string objUuid, string peerID, string session, string context, double timeout);

        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowser_startBrowsingForPeers")]
        protected static extern void UP_MCNearbyServiceBrowser_startBrowsingForPeers(string objUuid);
        
        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowser_stopBrowsingForPeers")]
        protected static extern void UP_MCNearbyServiceBrowser_stopBrowsingForPeers(string objUuid);
        
        #endregion
        #region Constructors

        /// <summary>
        /// Internal constructor for wrapping existing native MCNearbyServiceBrowser objects.
        /// </summary>
        public MCNearbyServiceBrowser(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Internal constructor for wrapping existing native MCNearbyServiceBrowser objects.
        /// </summary>
        public MCNearbyServiceBrowser(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            // Binds this wrapper to an existing native object instead of allocating a new one.
            _Init("MCNearbyServiceBrowser", uuid);
        }

        // Force the multipeer module to initialize before this class is used.
        static MCNearbyServiceBrowser() {
            // The if body is empty on purpose. Reading the static field forces _MultipeerInit's
            // type initialization to run before any member of this class is used.
            if(_MultipeerInit._initialized) {}
        }

        /// <summary>
        /// Constructor for MCNearbyServiceBrowser.
        ///
        /// Should call InstancesRespondToSelector("init") to make sure this is available before calling.
        /// </summary>
        public MCNearbyServiceBrowser() : base(_IosBaseClass._newHelper) {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MCNearbyServiceBrowser");
            // A null or empty uuid means the native allocation failed. The constructor does not
            // throw; it leaves _uuid null.
            if(uuid != null && uuid.Length > 0) {
                _Init("MCNearbyServiceBrowser", uuid);
            } else {
                _uuid = null;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// The ClassExists method checks to see if this class is available.
        ///
        /// This method should be called before attempting to instantiate this class.
        /// </summary>
        public static bool ClassExists {
            get {
                // Availability is judged only by whether instances respond to the "init" selector.
                return InstancesRespondToSelector("init");
            }
        }
        /// <summary>
        /// MCNearbyServiceBrowser delegate property.
        /// </summary>
        public virtual MCNearbyServiceBrowserDelegate Delegate {
            get {
                // The native getter returns a uuid, and _ObjectCache turns that uuid into an
                // MCNearbyServiceBrowserDelegate wrapper. This getter is what the event accessors
                // compare against _Delegate.
                string uuid = UP_MCNearbyServiceBrowser_get_delegate(Uuid);
                return _ObjectCache._Create(typeof(MCNearbyServiceBrowserDelegate), uuid) as MCNearbyServiceBrowserDelegate;
            }
            set {
                // A null delegate is sent to the native side as an empty string.
                UP_MCNearbyServiceBrowser_set_delegate(Uuid, value != null ? value.Uuid : "");
            }
        }

        /// <summary>
        /// MCNearbyServiceBrowser myPeerID property.
        /// </summary>
        public virtual MCPeerID myPeerID {
            get {
                string uuid = UP_MCNearbyServiceBrowser_get_myPeerID(Uuid);
                // Resolves the local peer's uuid to an MCPeerID wrapper through the same cache.
                return _ObjectCache._Create(typeof(MCPeerID), uuid) as MCPeerID;
            }
        }

        /// <summary>
        /// MCNearbyServiceBrowser serviceType property.
        /// </summary>
        public virtual string serviceType {
            get {
                return UP_MCNearbyServiceBrowser_get_serviceType(Uuid);
            }
        }
        /// <summary>
        /// Constructor for MCNearbyServiceBrowser.
        ///
        /// Should call InstancesRespondToSelector("initWithPeer:serviceType:") to make sure this is available before calling.
        /// </summary>
        public MCNearbyServiceBrowser(MCPeerID myPeerID, string serviceType) : base(_IosBaseClass._newHelper) {
            // A null myPeerID is passed as an empty uuid. An empty or null result leaves _uuid
            // null, in the same way as the parameterless constructor.
            string uuid = UP_MCNearbyServiceBrowser_alloc_initWithPeer_serviceType_("MCNearbyServiceBrowser", myPeerID != null ? myPeerID.Uuid : "", serviceType);
            if(uuid != null && uuid.Length > 0) {
                _Init("MCNearbyServiceBrowser", uuid);
            } else {
                _uuid = null;
            }
        }

        /// <summary>
        /// Checks whether instances of MCNearbyServiceBrowser respond to the given selector.
        /// </summary>
        public static bool InstancesRespondToSelector(String selectorName) {
            // The class name is fixed, so this check applies only to MCNearbyServiceBrowser, not
            // to subclasses.
            return NSObject.UP_NSObject_instancesRespondToSelector("MCNearbyServiceBrowser", selectorName);
        }

        public virtual void InvitePeer(MCPeerID peerID, MCSession session, NSData context, double timeout) {
            // Each null argument becomes an empty uuid string. The timeout is passed through
            // unchanged.
            UP_MCNearbyServiceBrowser_invitePeer_toSession_withContext_timeout_(Uuid, peerID != null ? peerID.Uuid : "", session != null ? session.Uuid : "", context != null ? context.Uuid : "", timeout);
        }

        /// <summary>
        /// Check InstancesRespondToSelector("startBrowsingForPeers") to make sure this is available before calling.
        /// </summary>
        public virtual void StartBrowsing() {
            // The Found and Lost events reach subscribers through the delegate that the event add
            // accessors installed.
            UP_MCNearbyServiceBrowser_startBrowsingForPeers(Uuid);
        }

        /// <summary>
        /// Check InstancesRespondToSelector("stopBrowsingForPeers") to make sure this is available before calling.
        /// </summary>
        public virtual void StopBrowsing() {
            UP_MCNearbyServiceBrowser_stopBrowsingForPeers(Uuid);
        }

        #endregion
    }
    #endregion

    #region Helper class

    /// <summary>
    /// TELREVIK MCNearbyServiceBrowser delegate class.
    /// </summary>
    public abstract class MCNearbyServiceBrowserDelegate : _IosBaseDelegate {
        #region Imported members
        /// <summary>
        /// These fields hold the Action instances registered with the native side, so the managed
        /// object keeps a reference to each one for as long as this delegate lives.
        /// </summary>
        private Action<MCNearbyServiceBrowser, NSError> _browser_didNotStartBrowsingForPeers__handler_ref;
        private Action<MCNearbyServiceBrowser, MCPeerID, Dictionary<object, object>> _browser_foundPeer_withDiscoveryInfo__handler_ref;
        private Action<MCNearbyServiceBrowser, MCPeerID> _browser_lostPeer__handler_ref;
        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowserDelegate_set__browser_didNotStartBrowsingForPeers__handler")]
        protected static extern void UP_MCNearbyServiceBrowserDelegate_set__browser_didNotStartBrowsingForPeers__handler(string objUuid, string value);
        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowserDelegate_set__browser_foundPeer_withDiscoveryInfo__handler")]
        protected static extern void UP_MCNearbyServiceBrowserDelegate_set__browser_foundPeer_withDiscoveryInfo__handler(string objUuid, string value);
        [DllImport("__Internal", EntryPoint="UP_MCNearbyServiceBrowserDelegate_set__browser_lostPeer__handler")]
        protected static extern void UP_MCNearbyServiceBrowserDelegate_set__browser_lostPeer__handler(string objUuid, string value);
        #endregion
        #region Prop setters
        /// <summary>
        /// Write-only. It registers the Action with _CallbackCache together with the static
        /// dispatch function and this delegate, then gives the returned string to the native
        /// setter. Null sends an empty string.
        /// </summary>
        private Action<MCNearbyServiceBrowser, NSError> _browser_didNotStartBrowsingForPeers__handler {
            set {
                UP_MCNearbyServiceBrowserDelegate_set__browser_didNotStartBrowsingForPeers__handler(Uuid, value != null ? _CallbackCache._Add(_set__browser_didNotStartBrowsingForPeers__handler_value_callback, value, this) : "");
            }
        }
        /// <summary>
        /// Same registration for the found-peer callback, using its own static dispatch function.
        /// </summary>
        private Action<MCNearbyServiceBrowser, MCPeerID, Dictionary<object, object>> _browser_foundPeer_withDiscoveryInfo__handler {
            set {
                UP_MCNearbyServiceBrowserDelegate_set__browser_foundPeer_withDiscoveryInfo__handler(Uuid, value != null ? _CallbackCache._Add(_set__browser_foundPeer_withDiscoveryInfo__handler_value_callback, value, this) : "");
            }
        }
        /// <summary>
        /// Same registration for the lost-peer callback.
        /// </summary>
        private Action<MCNearbyServiceBrowser, MCPeerID> _browser_lostPeer__handler {
            set {
                UP_MCNearbyServiceBrowserDelegate_set__browser_lostPeer__handler(Uuid, value != null ? _CallbackCache._Add(_set__browser_lostPeer__handler_value_callback, value, this) : "");
            }
        }
        #endregion
        #region Constructors

        // Force the multipeer module to initialize before this class is used.
        static MCNearbyServiceBrowserDelegate() {
            // As in the browser class, reading the field forces _MultipeerInit's initialization
            // first.
            if(_MultipeerInit._initialized) {}
        }

        /// <summary>
        /// Names the native class "UP_MCNearbyServiceBrowserDelegate" for the base to instantiate.
        /// </summary>
        public MCNearbyServiceBrowserDelegate() : base(_IosBaseClass._newHelper, "UP_MCNearbyServiceBrowserDelegate") {}

        protected MCNearbyServiceBrowserDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}
        #endregion
        #region Methods

        /// <summary>
        /// Internal init implemented methods function.
        /// </summary>
        protected override void _InitImplementedMethods() {
            // Base registration runs first, then this class adds its own callbacks.
            base._InitImplementedMethods();
            Type thisType = typeof(MCNearbyServiceBrowserDelegate);
            List<string> optionalSelectorList = new List<string>();
            // A delegate created from a virtual method binds to the most derived override. Its
            // DeclaringType therefore differs from this class only if a subclass overrides
            // DidNotStartBrowsingForPeers. For example, _MCNearbyServiceBrowserDelegate overrides
            // it, so the callback is registered. A subclass without that override never registers
            // the selector.
            if(new Action<MCNearbyServiceBrowser, NSError>(DidNotStartBrowsingForPeers).Method.DeclaringType != thisType) {
                _browser_didNotStartBrowsingForPeers__handler_ref = new Action<MCNearbyServiceBrowser, NSError>(DidNotStartBrowsingForPeers);
                _browser_didNotStartBrowsingForPeers__handler = _browser_didNotStartBrowsingForPeers__handler_ref;
                optionalSelectorList.Add("browser:didNotStartBrowsingForPeers:");
            }
            // Found and Lost are abstract, so every concrete subclass implements them. They are
            // registered unconditionally and never added to the optional list.
            _browser_foundPeer_withDiscoveryInfo__handler_ref = new Action<MCNearbyServiceBrowser, MCPeerID, Dictionary<object, object>>(Found);
            _browser_foundPeer_withDiscoveryInfo__handler = _browser_foundPeer_withDiscoveryInfo__handler_ref;
            _browser_lostPeer__handler_ref = new Action<MCNearbyServiceBrowser, MCPeerID>(Lost);
            _browser_lostPeer__handler = _browser_lostPeer__handler_ref;
            // The serialized list is sent only when at least one optional selector was
            // implemented. Here that list holds at most one name.
            if(optionalSelectorList.Count > 0) {
                UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(optionalSelectorList));
            }
        }

        /// <summary>
        /// Empty by default. Overriding it is what causes the native optional selector to be
        /// registered.
        /// </summary>
        public virtual void DidNotStartBrowsingForPeers(MCNearbyServiceBrowser browser, NSError error) {}
        /// <summary>
        /// Base handler for the following native methods "browser:didNotStartBrowsingForPeers:".
        /// </summary>
        private static System.Object _set__browser_didNotStartBrowsingForPeers__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            // The handler body runs through CoreXT.RunOnMainThread. This function always returns
            // null to the native caller, whatever the handler does.
            CoreXT.RunOnMainThread(() => {
            Action<MCNearbyServiceBrowser, NSError> _callback = _callbackGeneric as Action<MCNearbyServiceBrowser, NSError>;
            // The "browser" and "error" entries carry uuid strings. The "as string" casts yield
            // null for any other type.
            MCNearbyServiceBrowser browser = _ObjectCache._Create(typeof(MCNearbyServiceBrowser), args["browser"] as string) as MCNearbyServiceBrowser;
            NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
            _callback(browser, error);});
            return null;
        }

        /// <summary>
        /// Every subclass must implement this. It is invoked on the main thread with the peer and
        /// the deserialized discovery info.
        /// </summary>
        public abstract void Found(MCNearbyServiceBrowser browser, MCPeerID peerID, Dictionary<object, object> info);
        /// <summary>
        /// Base handler for the following native methods "browser:foundPeer:withDiscoveryInfo:".
        /// </summary>
        private static System.Object _set__browser_foundPeer_withDiscoveryInfo__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            CoreXT.RunOnMainThread(() => {
            Action<MCNearbyServiceBrowser, MCPeerID, Dictionary<object, object>> _callback = _callbackGeneric as Action<MCNearbyServiceBrowser, MCPeerID, Dictionary<object, object>>;
            MCNearbyServiceBrowser browser = _ObjectCache._Create(typeof(MCNearbyServiceBrowser), args["browser"] as string) as MCNearbyServiceBrowser;
            MCPeerID peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
            // Unlike the other arguments, "info" is not a uuid. It is deserialized directly, and a
            // non-dictionary result becomes null.
            Dictionary<object, object> info = _Serializer._Deserialize(args["info"]) as Dictionary<object, object>;
            _callback(browser, peerID, info);});
            return null;
        }

        /// <summary>
        /// Every subclass must implement this. It is invoked on the main thread when the native
        /// browser reports a lost peer.
        /// </summary>
        public abstract void Lost(MCNearbyServiceBrowser browser, MCPeerID peerID);
        /// <summary>
        /// Base handler for the following native methods "browser:lostPeer:".
        /// </summary>
        private static System.Object _set__browser_lostPeer__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            CoreXT.RunOnMainThread(() => {
            Action<MCNearbyServiceBrowser, MCPeerID> _callback = _callbackGeneric as Action<MCNearbyServiceBrowser, MCPeerID>;
            MCNearbyServiceBrowser browser = _ObjectCache._Create(typeof(MCNearbyServiceBrowser), args["browser"] as string) as MCNearbyServiceBrowser;
            // Only the browser and peer uuids are converted; no other argument is read for this
            // callback.
            MCPeerID peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
            _callback(browser, peerID);});
            return null;
        }

        #endregion
    }
    #endregion
}
