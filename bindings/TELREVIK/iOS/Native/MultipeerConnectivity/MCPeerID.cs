using System;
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
    /// TELREVIK MCPeerID wrapper class.
    /// </summary>
    public class MCPeerID : NSObject {
        #region Imported members
        
        [DllImport("__Internal", EntryPoint="UP_MCPeerID_get_displayName")]
        protected static extern string UP_MCPeerID_get_displayName(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_MCPeerID_alloc_initWithDisplayName_")]
        protected static extern string UP_MCPeerID_alloc_initWithDisplayName_(string className, string myDisplayName);
        
        #endregion
        #region Constructors

        /// <summary>
        /// Internal constructor for wrapping existing native MCPeerID objects.
        /// </summary>
        public MCPeerID(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// Internal constructor for wrapping existing native MCPeerID objects.
        /// </summary>
        public MCPeerID(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            // Wraps an existing native peer identifier without allocating, as used when peers
            // arrive in browser callbacks.
            _Init("MCPeerID", uuid);
        }

        // Force the multipeer module to initialize before this class is used.
        static MCPeerID() {
            if(_MultipeerInit._initialized) {}
        }

        /// <summary>
        /// Constructor for MCPeerID.
        ///
        /// Should call InstancesRespondToSelector("init") to make sure this is available before calling.
        /// </summary>
        public MCPeerID() : base(_IosBaseClass._newHelper) {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("MCPeerID");
            if(uuid != null && uuid.Length > 0) {
                _Init("MCPeerID", uuid);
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
                // Checks only the plain init selector, not initWithDisplayName:.
                return InstancesRespondToSelector("init");
            }
        }
        /// <summary>
        /// MCPeerID displayName property.
        /// </summary>
        public virtual string displayName {
            get {
                // Read from native code on every access, and not cached on the wrapper.
                return UP_MCPeerID_get_displayName(Uuid);
            }
        }

        /// <summary>
        /// Constructor for MCPeerID.
        ///
        /// Should call InstancesRespondToSelector("initWithDisplayName:") to make sure this is available before calling.
        /// </summary>
        public MCPeerID(string myDisplayName) : base(_IosBaseClass._newHelper) {
            // The display name goes to the native initializer unchanged. A null or empty
            // identifier coming back means no native object was created.
            string uuid = UP_MCPeerID_alloc_initWithDisplayName_("MCPeerID", myDisplayName);
            if(uuid != null && uuid.Length > 0) {
                _Init("MCPeerID", uuid);
            } else {
                // The wrapper is left without a native object, so later property reads pass a null
                // identifier.
                _uuid = null;
            }
        }

        /// <summary>
        /// Checks whether instances of MCPeerID respond to the given selector.
        /// </summary>
        public static bool InstancesRespondToSelector(String selectorName) {
            // The check is made by class name, so it works before any instance exists.
            return NSObject.UP_NSObject_instancesRespondToSelector("MCPeerID", selectorName);
        }

        #endregion
    }
    #endregion
}
