/*
 * Wraps the native account store. It queries accounts and account types, saves, removes and renews
 * accounts, and asks for access, addressing the store by its uuid on each call. List results come
 * back as serialized text that _Serializer turns into object[], and single objects come back as
 * uuids that _ObjectCache turns into wrappers. Asynchronous calls register the caller's delegate
 * in _CallbackCache with a static helper and pass the returned key to native code. When native
 * code calls back, the helper rebuilds typed values from a named argument dictionary and invokes
 * the delegate through CoreXT.RunOnMainThread.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.Accounts {
	public class ACAccountStore : NSObject {
        /// <summary>
        /// Adding registers the handler with the default notification center for the change
        /// notification, with this store as the object; removing needs the same handler to undo it.
        /// </summary>
        public event EventHandler<NSNotificationEventArgs> DidChange {
            add { NSNotificationCenter.DefaultCenter().AddObserver(ACAccountStore.ACAccountStoreDidChangeNotification, this, value); }
            remove { NSNotificationCenter.DefaultCenter().RemoveObserver(ACAccountStore.ACAccountStoreDidChangeNotification, this, value); }
        }
        public event EventHandler<NSNotificationEventArgs> AllNotifications {
            // Passes no notification name, only this store as object, so unlike DidChange the
            // subscription is not tied to one notification name.
            add { NSNotificationCenter.DefaultCenter().AddObserver((string)null, this, value); }
            remove { NSNotificationCenter.DefaultCenter().RemoveObserver((string)null, this, value); }
        }
        // Facebook Related Keys
        public const string ACFacebookAppIdKey = "ACFacebookAppIdKey";
        public const string ACFacebookPermissionsKey = "ACFacebookPermissionsKey";
        public const string ACFacebookAudienceKey = "ACFacebookAudienceKey";
        // Available values for ACFacebookAudienceKey
        public const string ACFacebookAudienceEveryone = "everyone";
        public const string ACFacebookAudienceFriends = "friends";
        public const string ACFacebookAudienceOnlyMe = "me";
        // Notifications
        public const string ACAccountStoreDidChangeNotification = "ACAccountStoreDidChangeNotification";
        [DllImport("__Internal")]
        protected static extern string UP_ACAccountStore_get_accounts(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccountStore_accountsWithAccountType_(string objUuid, string accountType);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccountStore_accountTypeWithAccountTypeIdentifier_(string objUuid, string typeIdentifier);
        [DllImport("__Internal")]
        protected static extern string UP_ACAccountStore_accountWithIdentifier_(string objUuid, string identifier);
        [DllImport("__Internal")]
        protected static extern void UP_ACAccountStore_removeAccount_withCompletionHandler_(string objUuid, string account, string completionHandler);
        [DllImport("__Internal")]
        protected static extern void UP_ACAccountStore_renewCredentialsForAccount_completion_(string objUuid, string account, string completionHandler);
        [DllImport("__Internal")]
        protected static extern void UP_ACAccountStore_requestAccessToAccountsWithType_options_completion_(string objUuid, string accountType, string options, string completion);
        [DllImport("__Internal")]
        protected static extern void UP_ACAccountStore_requestAccessToAccountsWithType_withCompletionHandler_(string objUuid, string accountType, string handler);
        [DllImport("__Internal")]
        protected static extern void UP_ACAccountStore_saveAccount_withCompletionHandler_(string objUuid, string account, string completionHandler);
        
        /// <summary>
        /// Touching _SocialInit._initialized forces that class's type initializer to run first.
        /// </summary>
        static ACAccountStore() {
            if (_SocialInit._initialized) {
            }
        }
        
        public ACAccountStore(_NewHelper helper) : base(helper) {}
        public ACAccountStore(_NewHelper helper, string uuid) : base(helper) {
            this._Init("ACAccountStore", uuid);
        }
        public ACAccountStore() : base(_newHelper) {
            string uuid = UP_NSObject_alloc_init("ACAccountStore");
            if (uuid != null && uuid.Length > 0) this._Init("ACAccountStore", uuid);
            else this._uuid = null;
        }
        /// <summary>
        /// True only when native code reports that ACAccountStore instances respond to init.
        /// </summary>
        public static bool ClassExists {
            get {return InstancesRespondToSelector("init"); }
        }
        public virtual object[] accounts {
            // The native getter returns one serialized string; if _Serializer yields anything
            // other than an object array, the as cast gives null instead of throwing.
            get { return _Serializer._Deserialize(UP_ACAccountStore_get_accounts(this.Uuid)) as object[];}
        }
        /// <summary>
        /// Static form of DidChange: it registers with a null object rather than a particular
        /// store, so it is not bound to one ACAccountStore instance.
        /// </summary>
        public static class AllInstances {
            public static event EventHandler<NSNotificationEventArgs> DidChange {
                add { NSNotificationCenter.DefaultCenter().AddObserver(ACAccountStore.ACAccountStoreDidChangeNotification, (NSObject)null, value); }
                remove { NSNotificationCenter.DefaultCenter().RemoveObserver(ACAccountStore.ACAccountStoreDidChangeNotification, (NSObject)null, value); }
            }
        }
        public virtual object[] FindAccounts(ACAccountType accountType) {
            // A null account type is sent as an empty uuid; the result is deserialized like
            // accounts, so a non-array result becomes null.
            return _Serializer._Deserialize(UP_ACAccountStore_accountsWithAccountType_(this.Uuid, accountType != null ? accountType.Uuid : "")) as object[];
        }
        public virtual ACAccountType FindAccountType(string typeIdentifier) {
            string ret = UP_ACAccountStore_accountTypeWithAccountTypeIdentifier_(this.Uuid, typeIdentifier);
            // The returned uuid is mapped to a wrapper by _ObjectCache; the as cast gives null if
            // the created object is not an ACAccountType.
            return _ObjectCache._Create(typeof(ACAccountType), ret) as ACAccountType;
        }
        public virtual ACAccount FindAccount(string identifier) {
            string ret = UP_ACAccountStore_accountWithIdentifier_(this.Uuid, identifier);
            return _ObjectCache._Create(typeof(ACAccount), ret) as ACAccount;
        }
        public virtual void RemoveAccount(ACAccount account, Action<bool, NSError> completionHandler) {
            // A null handler sends an empty key, so no callback entry is made. Otherwise
            // _CallbackCache stores the handler with the static helper and this store, and native
            // code uses the returned key to call back.
            UP_ACAccountStore_removeAccount_withCompletionHandler_(this.Uuid, account != null ? account.Uuid : "", completionHandler != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_removeAccount_withCompletionHandler__completionHandler_callback), completionHandler, this) : "");
        }
        /// <summary>
        /// Runs when native code reports completion. args must hold "success" and "error", and a
        /// missing key throws KeyNotFoundException. Convert.ChangeType turns an integer 0 into
        /// false and any other integer into true. The handler is queued through
        /// CoreXT.RunOnMainThread, and the helper returns null in every case.
        /// </summary>
        private static object _removeAccount_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            CoreXT.RunOnMainThread(delegate {
                Action<bool, NSError> _callback = _callbackGeneric as Action<bool, NSError>;
                bool success = (bool)Convert.ChangeType(args["success"], typeof(bool));
                // The error arrives as a uuid string; a non-string value becomes null through the
                // as cast, and _ObjectCache decides what that yields.
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
                _callback(success, error);
            });
            return null;
        }
        public virtual void RenewCredentials(ACAccount account, Action<ACAccountCredentialRenewResult, NSError> completionHandler) {
            UP_ACAccountStore_renewCredentialsForAccount_completion_(this.Uuid, account != null ? account.Uuid : "", completionHandler != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_renewCredentialsForAccount_completion__completionHandler_callback), completionHandler, this) : "");
        }
        private static object _renewCredentialsForAccount_completion__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            CoreXT.RunOnMainThread(delegate {
                Action<ACAccountCredentialRenewResult, NSError> _callback = _callbackGeneric as Action<ACAccountCredentialRenewResult, NSError>;
                // Enum.ToObject needs an integral or enum value in args["renewResult"]. A number
                // with no named member still converts to an unnamed
                // ACAccountCredentialRenewResult, while a string throws ArgumentException.
                ACAccountCredentialRenewResult renewResult = (ACAccountCredentialRenewResult)Enum.ToObject(typeof(ACAccountCredentialRenewResult), args["renewResult"]);
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
                _callback(renewResult, error);
            });
            return null;
        }
        public virtual void RequestAccessToAccounts(ACAccountType accountType, Dictionary<object, object> options, Action<bool, NSError> completion) {
            // Options are flattened by _Serializer into one string; the two overloads differ only
            // in this argument and in the native function they call.
            UP_ACAccountStore_requestAccessToAccountsWithType_options_completion_(this.Uuid, accountType != null ? accountType.Uuid : "", _Serializer._Serialize(options), completion != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_requestAccessToAccountsWithType_options_completion__completion_callback), completion, this) : "");
        }
        private static object _requestAccessToAccountsWithType_options_completion__completion_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            CoreXT.RunOnMainThread(delegate {
                Action<bool, NSError> _callback = _callbackGeneric as Action<bool, NSError>;
                // Same conversion as in the removal helper: the granted flag is converted from
                // whatever type native code put in args.
                bool granted = (bool)Convert.ChangeType(args["granted"], typeof(bool));
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
                _callback(granted, error);
            });
            return null;
        }
        public virtual void RequestAccessToAccounts(ACAccountType accountType, Action<bool, NSError> handler) {
            UP_ACAccountStore_requestAccessToAccountsWithType_withCompletionHandler_(this.Uuid, accountType != null ? accountType.Uuid : "", handler != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_requestAccessToAccountsWithType_withCompletionHandler__handler_callback), handler, this) : "");
        }
        private static object _requestAccessToAccountsWithType_withCompletionHandler__handler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            CoreXT.RunOnMainThread(delegate {
                Action<bool, NSError> _callback = _callbackGeneric as Action<bool, NSError>;
                bool granted = (bool)Convert.ChangeType(args["granted"], typeof(bool));
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
                _callback(granted, error);
            });
            return null;
        }
        public virtual void SaveAccount(ACAccount account, Action<bool, NSError> completionHandler) {
            // Follows the same registration pattern as RemoveAccount; the outcome arrives only
            // through completionHandler, so passing null gives no way to learn whether the save
            // succeeded.
            UP_ACAccountStore_saveAccount_withCompletionHandler_(this.Uuid, account != null ? account.Uuid : "", completionHandler != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_saveAccount_withCompletionHandler__completionHandler_callback), completionHandler, this) : "");
        }
        private static object _saveAccount_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            CoreXT.RunOnMainThread(delegate {
                Action<bool, NSError> _callback = _callbackGeneric as Action<bool, NSError>;
                bool success = (bool)Convert.ChangeType(args["success"], typeof(bool));
                NSError error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
                _callback(success, error);
            });
            return null;
        }

        /// <summary>Determines whether instances of ACAccountStore respond to a selector.</summary>
        public static bool InstancesRespondToSelector(string selectorName) {
            // Queries the native class named by the literal string, so a call through a subclass
            // still answers for ACAccountStore.
            return NSObject.UP_NSObject_instancesRespondToSelector("ACAccountStore", selectorName);
        }
	}
}
