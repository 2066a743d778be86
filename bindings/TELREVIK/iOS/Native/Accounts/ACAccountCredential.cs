/*
 * Wraps a native account credential reached through a string uuid, with a read-write oauthToken
 * and two native initializers. One takes an OAuth 2 token with a refresh token and an expiry; the
 * other takes a token with a secret. Each constructor keeps the uuid the native allocator returns
 * only when it is non-empty and otherwise sets _uuid to null.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Accounts {
    public class ACAccountCredential : NSObject {
        [DllImport("__Internal")]
        protected static extern string UP_ACAccountCredential_get_oauthToken(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ACAccountCredential_set_oauthToken(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccountCredential_alloc_initWithOAuth2Token_refreshToken_expiryDate_(string className, string token, string refreshToken, double expiryDate);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccountCredential_alloc_initWithOAuthToken_tokenSecret_(string className, string token, string secret);
        
        /// <summary>
        /// Touching _SocialInit._initialized forces that class's type initializer to run before
        /// this one finishes.
        /// </summary>
        static ACAccountCredential() {
            if (_SocialInit._initialized) {
            }
        }
        
        public ACAccountCredential(_NewHelper helper) : base(helper) {}
        public ACAccountCredential(_NewHelper helper, string uuid) : base(helper) {
            this._Init("ACAccountCredential", uuid);
        }
        public ACAccountCredential() : base(_newHelper) {
            string uuid = UP_NSObject_alloc_init("ACAccountCredential");
            if (uuid != null && uuid.Length > 0) this._Init("ACAccountCredential", uuid);
            else this._uuid = null;
        }
        /// <summary>
        /// True only when native code reports that ACAccountCredential instances respond to init.
        /// </summary>
        public static bool ClassExists {
            get {return InstancesRespondToSelector("init"); }
        }
        public virtual string oauthToken {
            get { return UP_ACAccountCredential_get_oauthToken(this.Uuid);}
            set { UP_ACAccountCredential_set_oauthToken(this.Uuid, value);}
        }
        public ACAccountCredential(string token, string refreshToken, DateTime expiryDate) : base(_newHelper) {
            // The expiry crosses the boundary as seconds since 1970-01-01: the date is first
            // converted to UTC, and ToUniversalTime treats an Unspecified kind as local time, then
            // the epoch is subtracted. For example 1970-01-02 00:00 UTC gives 86400.0, and
            // sub-second parts survive as the fraction.
            string uuid = UP_ACAccountCredential_alloc_initWithOAuth2Token_refreshToken_expiryDate_("ACAccountCredential", token, refreshToken, (expiryDate.ToUniversalTime() - new System.DateTime(1970, 1, 1)).TotalSeconds);
            if (uuid != null && uuid.Length > 0) this._Init("ACAccountCredential", uuid);
            else this._uuid = null;
        }
        public ACAccountCredential(string token, string secret) : base(_newHelper) {
            string uuid = UP_ACAccountCredential_alloc_initWithOAuthToken_tokenSecret_("ACAccountCredential", token, secret);
            // Same rule as every constructor here: an empty or null reply from the native
            // initializer leaves _uuid null.
            if (uuid != null && uuid.Length > 0) this._Init("ACAccountCredential", uuid);
            else this._uuid = null;
        }

        /// <summary>Determines whether instances of ACAccountCredential respond to a selector.</summary>
        public static bool InstancesRespondToSelector(string selectorName) {
            return NSObject.UP_NSObject_instancesRespondToSelector("ACAccountCredential", selectorName);
        }
    }
}
