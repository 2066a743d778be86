/*
 * Wraps a native account object that lives on the native side and is reached only through a string
 * uuid. Every property reads or writes it through an exported __Internal function that takes that
 * uuid. The object-valued properties accountType and credential return wrappers that _ObjectCache
 * builds from the uuid the native getter returns. Their setters send the value's uuid, or an empty
 * string for null. Constructors either adopt an existing uuid through _Init or ask native code to
 * allocate one, and a null or empty reply leaves _uuid null.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Accounts {
    public class ACAccount : NSObject {
        [DllImport("__Internal")]
        protected static extern string UP_ACAccount_get_accountDescription(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ACAccount_set_accountDescription(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccount_get_accountType(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ACAccount_set_accountType(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccount_get_credential(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ACAccount_set_credential(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccount_get_identifier(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccount_get_username(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ACAccount_set_username(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccount_alloc_initWithAccountType_(string className, string type);
        
        /// <summary>
        /// Reading _SocialInit._initialized makes that class's type initializer run before
        /// ACAccount is first used; the empty body means only the access itself has an effect.
        /// </summary>
        static ACAccount() {
            if (_SocialInit._initialized) {
            }
        }
        
        public ACAccount(_NewHelper helper) : base(helper) {}
        /// <summary>
        /// Adopts an already existing native object; the uuid is passed to _Init as given, without
        /// a null or empty check here.
        /// </summary>
        public ACAccount(_NewHelper helper, string uuid) : base(helper) {
            this._Init("ACAccount", uuid);
        }
        public ACAccount() : base(_newHelper) {
            string uuid = UP_NSObject_alloc_init("ACAccount");
            // A null or empty uuid from the native allocation means no object was made, so _Init
            // is skipped and _uuid stays null.
            if (uuid != null && uuid.Length > 0) this._Init("ACAccount", uuid);
            else this._uuid = null;
        }
        /// <summary>
        /// True only when native code reports that ACAccount instances respond to init, which lets
        /// callers test availability before constructing.
        /// </summary>
        public static bool ClassExists {
            get {return InstancesRespondToSelector("init"); }
        }
        public virtual string accountDescription {
            get { return UP_ACAccount_get_accountDescription(this.Uuid);}
            set { UP_ACAccount_set_accountDescription(this.Uuid, value);}
        }
        public virtual ACAccountType accountType {
            get {
                string ret = UP_ACAccount_get_accountType(this.Uuid);
                return _ObjectCache._Create(typeof(ACAccountType), ret) as ACAccountType;
            }
            // A null account type is sent as an empty string, the same convention every object
            // argument in these bindings follows.
            set { UP_ACAccount_set_accountType(this.Uuid, value != null ? value.Uuid : "");}
        }
        public virtual ACAccountCredential credential {
            get {
                string ret = UP_ACAccount_get_credential(this.Uuid);
                return _ObjectCache._Create(typeof(ACAccountCredential), ret) as ACAccountCredential;
            }
            set { UP_ACAccount_set_credential(this.Uuid, value != null ? value.Uuid : "");}
        }
        public virtual string identifier {
            get { return UP_ACAccount_get_identifier(this.Uuid);}
        }
        public virtual string username {
            get { return UP_ACAccount_get_username(this.Uuid);}
            set { UP_ACAccount_set_username(this.Uuid, value);}
        }
        /// <summary>
        /// A null type is sent as an empty uuid; whether the native initializer accepts that is
        /// decided natively, and a failed init leaves _uuid null.
        /// </summary>
        public ACAccount(ACAccountType type) : base(_newHelper) {
            string uuid = UP_ACAccount_alloc_initWithAccountType_("ACAccount", type != null ? type.Uuid : "");
            if (uuid != null && uuid.Length > 0) this._Init("ACAccount", uuid);
            else this._uuid = null;
        }

        /// <summary>Determines whether instances of ACAccount respond to a selector.</summary>
        public static bool InstancesRespondToSelector(string selectorName) {
            return NSObject.UP_NSObject_instancesRespondToSelector("ACAccount", selectorName);
        }
    }
}
