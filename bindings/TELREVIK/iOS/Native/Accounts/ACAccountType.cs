/*
 * Wraps a read-only native account type reached through a string uuid; accessGranted,
 * accountTypeDescription and identifier each call a native getter with that uuid.
 * ACAccountStore.FindAccountType and ACAccount.accountType produce instances from a returned uuid
 * through _ObjectCache. The default constructor allocates a fresh native object and keeps its uuid
 * only when non-empty.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Accounts {
    public class ACAccountType : NSObject {
        // The fully qualified account type identifier for Twitter accounts
        public const string IdentifierTwitter = "com.apple.twitter";
        // The fully qualified account type identifier for Facebook accounts
        public const string IdentifierFacebook = "com.apple.facebook";
        // The fully qualified account type identifier for Sina Weibo accounts
        public const string IdentifierSinaWeibo = "com.apple.sinaweibo";
        [DllImport("__Internal")]
        protected static extern bool UP_ACAccountType_get_accessGranted(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccountType_get_accountTypeDescription(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccountType_get_identifier(string objUuid);
        
        /// <summary>
        /// Touching _SocialInit._initialized forces that class's type initializer to run before
        /// ACAccountType is used.
        /// </summary>
        static ACAccountType() {
            if (_SocialInit._initialized) {
            }
        }
        
        public ACAccountType(_NewHelper helper) : base(helper) {}
        public ACAccountType(_NewHelper helper, string uuid) : base(helper) {
            this._Init("ACAccountType", uuid);
        }
        public ACAccountType() : base(_newHelper) {
            string uuid = UP_NSObject_alloc_init("ACAccountType");
            // A null or empty uuid from the allocation leaves _uuid null instead of calling _Init.
            if (uuid != null && uuid.Length > 0) this._Init("ACAccountType", uuid);
            else this._uuid = null;
        }
        /// <summary>
        /// True only when native code reports that ACAccountType instances respond to init.
        /// </summary>
        public static bool ClassExists {
            get {return InstancesRespondToSelector("init"); }
        }
        public virtual bool accessGranted {
            get { return UP_ACAccountType_get_accessGranted(this.Uuid);}
        }
        public virtual string accountTypeDescription {
            get { return UP_ACAccountType_get_accountTypeDescription(this.Uuid);}
        }
        public virtual string identifier {
            get { return UP_ACAccountType_get_identifier(this.Uuid);}
        }

        /// <summary>Determines whether instances of ACAccountType respond to a selector.</summary>
        public static bool InstancesRespondToSelector(string selectorName) {
            return NSObject.UP_NSObject_instancesRespondToSelector("ACAccountType", selectorName);
        }
    }
}
