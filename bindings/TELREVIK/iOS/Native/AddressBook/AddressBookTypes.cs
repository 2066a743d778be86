/*
 * Wraps the native address-book functions and the new-person view controller in managed classes
 * that call the process's own native code through "__Internal" P/Invoke entry points. Native
 * objects are referred to by uuid strings: each wrapper passes its Uuid, null arguments become the
 * empty string, and returned uuids are turned back into wrapper instances through
 * _ObjectCache._Create. Arrays and dictionaries cross as strings through _Serializer.
 * ABNewPersonViewController exposes its completion callback as a .NET event by installing an
 * internal subclass of ABNewPersonViewControllerDelegate. That base class registers the overridden
 * method with _CallbackCache so native code can call it, and the callback arguments are rebuilt
 * from uuids inside a main-thread dispatch.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook {
	/// <summary>
	/// Static wrapper over the person functions, plus constants. The int constants fit the int
	/// property parameters of ABRecord.CopyValue, SetValue and RemoveValue and of
	/// CopyLocalizedPropertyName and GetTypeOfProperty. The string labels and keys are plain values
	/// that are never passed to native code in this class.
	/// </summary>
	public static class ABPerson {
		public const string kABPersonAddressCountryKey = "Country";
		public const string kABPersonAddressCountryCodeKey = "CountryCode";
		public const string kABPersonAddressStateKey = "State";
		public const string kABPersonAddressStreetKey = "Street";
		public const string kABPersonAddressZIPKey = "ZIP";
		public const string kABPersonAddressCityKey = "City";
		public const int kABPersonAddressProperty = 5;
		public const string kABPersonAnniversaryLabel = "_$!<Anniversary>!$_";
		public const int kABPersonDateProperty = 12;
		public const string kABOtherLabel = "_$!<Other>!$_";
		public const string kABWorkLabel = "_$!<Work>!$_";
		public const string kABHomeLabel = "_$!<Home>!$_";
		public const string kABPersonInstantMessageUsernameKey = "username";
		public const string kABPersonInstantMessageServiceKey = "service";
		public const int kABPersonInstantMessageProperty = 13;
		public const string kABPersonInstantMessageServiceMSN = "MSN";
		public const string kABPersonInstantMessageServiceQQ = "QQ";
		public const string kABPersonInstantMessageServiceYahoo = "Yahoo";
		public const string kABPersonInstantMessageServiceGoogleTalk = "GoogleTalk";
		public const string kABPersonInstantMessageServiceJabber = "Jabber";
		public const string kABPersonInstantMessageServiceICQ = "ICQ";
		public const string kABPersonInstantMessageServiceFacebook = "Facebook";
		public const string kABPersonInstantMessageServiceSkype = "Skype";
		public const string kABPersonInstantMessageServiceAIM = "AIM";
		public const string kABPersonInstantMessageServiceGaduGadu = "GaduGadu";
		public const int kABPersonKindProperty = 15;
		public const int kABPersonJobTitleProperty = 18;
		public const int kABPersonNicknameProperty = 19;
		public const int kABPersonLastNameProperty = 1;
		public const int kABPersonBirthdayProperty = 17;
		public const int kABPersonCreationDateProperty = 26;
		public const int kABPersonFirstNameProperty = 0;
		public const int kABPersonEmailProperty = 4;
		public const int kABPersonDepartmentProperty = 11;
		public const int kABPersonMiddleNamePhoneticProperty = 8;
		public const int kABPersonSuffixProperty = 21;
		public const int kABPersonPrefixProperty = 20;
		public const int kABPersonNoteProperty = 14;
		public const int kABPersonFirstNamePhoneticProperty = 7;
		public const int kABPersonOrganizationProperty = 10;
		public const int kABPersonModificationDateProperty = 27;
		public const int kABPersonLastNamePhoneticProperty = 9;
		public const int kABPersonMiddleNameProperty = 6;
		public const string kABPersonPhoneWorkFAXLabel = "_$!<WorkFAX>!$_";
		public const string kABPersonPhonePagerLabel = "_$!<Pager>!$_";
		public const string kABPersonPhoneMobileLabel = "_$!<Mobile>!$_";
		public const string kABPersonPhoneIPhoneLabel = "iPhone";
		public const string kABPersonPhoneOtherFAXLabel = "_$!<OtherFAX>!$_";
		public const string kABPersonPhoneHomeFAXLabel = "_$!<HomeFAX>!$_";
		public const string kABPersonPhoneMainLabel = "_$!<Main>!$_";
		public const int kABPersonPhoneProperty = 3;
		public const string kABPersonManagerLabel = "_$!<Manager>!$_";
		public const string kABPersonFatherLabel = "_$!<Father>!$_";
		public const string kABPersonChildLabel = "_$!<Child>!$_";
		public const string kABPersonSpouseLabel = "_$!<Spouse>!$_";
		public const string kABPersonFriendLabel = "_$!<Friend>!$_";
		public const string kABPersonBrotherLabel = "_$!<Brother>!$_";
		public const string kABPersonMotherLabel = "_$!<Mother>!$_";
		public const string kABPersonSisterLabel = "_$!<Sister>!$_";
		public const string kABPersonAssistantLabel = "_$!<Assistant>!$_";
		public const string kABPersonParentLabel = "_$!<Parent>!$_";
		public const string kABPersonPartnerLabel = "_$!<Partner>!$_";
		public const int kABPersonRelatedNamesProperty = 23;
		public const string kABPersonSocialProfileURLKey = "url";
		public const string kABPersonSocialProfileServiceKey = "service";
		public const string kABPersonSocialProfileUsernameKey = "username";
		public const string kABPersonSocialProfileUserIdentifierKey = "identifier";
		public const int kABPersonSocialProfileProperty = 46;
		public const string kABPersonSocialProfileServiceTwitter = "twitter";
		public const string kABPersonSocialProfileServiceGameCenter = "gamecenter";
		public const string kABPersonSocialProfileServiceSinaWeibo = "sinaweibo";
		public const string kABPersonSocialProfileServiceMyspace = "myspace";
		public const string kABPersonSocialProfileServiceFacebook = "facebook";
		public const string kABPersonSocialProfileServiceLinkedIn = "linkedin";
		public const string kABPersonSocialProfileServiceFlickr = "flickr";
		public const string kABPersonHomePageLabel = "_$!<HomePage>!$_";
		public const int kABPersonURLProperty = 22;
		/// <summary>
		/// Each extern returns either a uuid, a serialized string or a raw value; the public
		/// wrapper below decides which by wrapping, deserializing or passing it through.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABPerson_ABPersonCopyArrayOfAllLinkedPeople(string person);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABPerson_ABPersonCopySource(string person);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABPerson_ABPersonCreate();

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABPerson_ABPersonCreateInSource(string source);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABPerson_ABPersonCopyCompositeNameDelimiterForRecord(string record);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern uint UP_ABPerson_ABPersonGetCompositeNameFormat();

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern uint UP_ABPerson_ABPersonGetCompositeNameFormatForRecord(string record);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern uint UP_ABPerson_ABPersonGetSortOrdering();

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABPerson_ABPersonCopyLocalizedPropertyName(int property);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern uint UP_ABPerson_ABPersonGetTypeOfProperty(int property);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABPerson_ABPersonCopyImageData(string person);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABPerson_ABPersonCopyImageDataWithFormat(string person, int format);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern bool UP_ABPerson_ABPersonHasImageData(string person);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern bool UP_ABPerson_ABPersonRemoveImageData(string person, string error);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern bool UP_ABPerson_ABPersonSetImageData(string person, string imageData, string error);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern int UP_ABPerson_ABPersonComparePeopleByName(string person1, string person2, uint ordering);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABPerson_ABPersonCreatePeopleInSourceWithVCardRepresentation(string source, string vCardData);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABPerson_ABPersonCreateVCardRepresentationWithPeople(string people);

		/// <summary>
		/// The empty if only reads _PersonalInit._initialized, so C# runs _PersonalInit's static
		/// initialization before any native call made from this class.
		/// </summary>
		static  ABPerson() {
			if(_PersonalInit._initialized) {}
		}
		/// <summary>
		/// Native code returns a serialized array. The `as object[]` cast yields null, with no
		/// exception, if the deserialized value is not an object array. A null person is sent as
		/// "".
		/// </summary>
		public static object[] CopyArrayOfAllLinkedPeople(ABRecord person) {
			var returnValue = _Serializer._Deserialize(UP_ABPerson_ABPersonCopyArrayOfAllLinkedPeople(person != null ? person.Uuid : "")) as object[];
			return returnValue;
		}

		/// <summary>
		/// The returned uuid is wrapped as ABRecord, so sources and people share one managed
		/// wrapper type.
		/// </summary>
		public static ABRecord CopySource(ABRecord person) {
			var returnValue = UP_ABPerson_ABPersonCopySource(person != null ? person.Uuid : "");
			return _ObjectCache._Create(typeof(ABRecord), returnValue) as ABRecord;
		}

		/// <summary>
		/// Returns the wrapper for whatever uuid the native create call hands back. Nothing here
		/// checks that the uuid is non-empty before wrapping it.
		/// </summary>
		public static ABRecord Create() {
			var returnValue = UP_ABPerson_ABPersonCreate();
			return _ObjectCache._Create(typeof(ABRecord), returnValue) as ABRecord;
		}

		/// <summary>
		/// Same as Create, but the target source is passed by its uuid, or "" when it is null.
		/// </summary>
		public static ABRecord CreateInSource(ABRecord source) {
			var returnValue = UP_ABPerson_ABPersonCreateInSource(source != null ? source.Uuid : "");
			return _ObjectCache._Create(typeof(ABRecord), returnValue) as ABRecord;
		}

		/// <summary>
		/// The delimiter string comes back as is, with no wrapping or deserialization.
		/// </summary>
		public static string CopyCompositeNameDelimiter(ABRecord record) {
			var returnValue = UP_ABPerson_ABPersonCopyCompositeNameDelimiterForRecord(record != null ? record.Uuid : "");
			return returnValue;
		}

		/// <summary>
		/// This overload takes no record and asks for the global format. The overload below asks
		/// for the format of one record.
		/// </summary>
		public static uint GetCompositeName() {
			var returnValue = UP_ABPerson_ABPersonGetCompositeNameFormat();
			return returnValue;
		}

		public static uint GetCompositeName(ABRecord record) {
			var returnValue = UP_ABPerson_ABPersonGetCompositeNameFormatForRecord(record != null ? record.Uuid : "");
			return returnValue;
		}

		/// <summary>
		/// Returned as a raw uint, which ComparePeopleByName accepts as its ordering argument.
		/// </summary>
		public static uint GetSortOrdering() {
			var returnValue = UP_ABPerson_ABPersonGetSortOrdering();
			return returnValue;
		}

		/// <summary>
		/// The property is one of the int property constants above, passed straight through.
		/// </summary>
		public static string CopyLocalizedPropertyName(int property) {
			var returnValue = UP_ABPerson_ABPersonCopyLocalizedPropertyName(property);
			return returnValue;
		}

		public static uint GetTypeOfProperty(int property) {
			var returnValue = UP_ABPerson_ABPersonGetTypeOfProperty(property);
			return returnValue;
		}

		/// <summary>
		/// The image bytes stay native; only an NSData wrapper built from the returned uuid reaches
		/// managed code.
		/// </summary>
		public static TELREVIK.iOS.Native.Foundation.NSData CopyImageData(ABRecord person) {
			var returnValue = UP_ABPerson_ABPersonCopyImageData(person != null ? person.Uuid : "");
			return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSData), returnValue) as TELREVIK.iOS.Native.Foundation.NSData;
		}

		/// <summary>
		/// The enum is cast to int, so the values of ABPersonImageFormat cross unchanged and must
		/// match the numbering the native side expects.
		/// </summary>
		public static TELREVIK.iOS.Native.Foundation.NSData CopyImageData(ABRecord person, ABPersonImageFormat format) {
			var returnValue = UP_ABPerson_ABPersonCopyImageDataWithFormat(person != null ? person.Uuid : "", (int)format);
			return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSData), returnValue) as TELREVIK.iOS.Native.Foundation.NSData;
		}

		public static bool HasImageData(ABRecord person) {
			var returnValue = UP_ABPerson_ABPersonHasImageData(person != null ? person.Uuid : "");
			return returnValue;
		}

		/// <summary>
		/// The error wrapper is passed by uuid, so native code receives a reference to an existing
		/// NSError rather than creating one. The bool is returned as native code reports it.
		/// </summary>
		public static bool RemoveImageData(ABRecord person, TELREVIK.iOS.Native.Foundation.NSError error) {
			var returnValue = UP_ABPerson_ABPersonRemoveImageData(person != null ? person.Uuid : "", error != null ? error.Uuid : "");
			return returnValue;
		}

		/// <summary>
		/// All three objects cross as uuids. A null imageData sends "", just as a null person or
		/// error does.
		/// </summary>
		public static bool SetImageData(ABRecord person, TELREVIK.iOS.Native.Foundation.NSData imageData, TELREVIK.iOS.Native.Foundation.NSError error) {
			var returnValue = UP_ABPerson_ABPersonSetImageData(person != null ? person.Uuid : "", imageData != null ? imageData.Uuid : "", error != null ? error.Uuid : "");
			return returnValue;
		}

		/// <summary>
		/// The native int is cast to CFComparisonResult without a range check. For example, any
		/// value outside the enum's members still casts, yielding an unnamed enum value.
		/// </summary>
		public static TELREVIK.iOS.Native.CoreFoundation.CFComparisonResult ComparePeopleByName(ABRecord person1, ABRecord person2, uint ordering) {
			var returnValue = UP_ABPerson_ABPersonComparePeopleByName(person1 != null ? person1.Uuid : "", person2 != null ? person2.Uuid : "", ordering);
			return (TELREVIK.iOS.Native.CoreFoundation.CFComparisonResult)returnValue;
		}

		/// <summary>
		/// The vCard bytes are passed by the uuid of their NSData. The created people come back
		/// serialized and are deserialized like CopyArrayOfAllLinkedPeople, null included.
		/// </summary>
		public static object[] CreatePeopleInSource(ABRecord source, TELREVIK.iOS.Native.Foundation.NSData vCardData) {
			var returnValue = _Serializer._Deserialize(UP_ABPerson_ABPersonCreatePeopleInSourceWithVCardRepresentation(source != null ? source.Uuid : "", vCardData != null ? vCardData.Uuid : "")) as object[];
			return returnValue;
		}

		/// <summary>
		/// The whole people array is serialized into one string before the call. Only the resulting
		/// NSData uuid comes back, and it is wrapped.
		/// </summary>
		public static TELREVIK.iOS.Native.Foundation.NSData CreateVCardRepresentation(object[] people) {
			var returnValue = UP_ABPerson_ABPersonCreateVCardRepresentationWithPeople(_Serializer._Serialize(people));
			return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSData), returnValue) as TELREVIK.iOS.Native.Foundation.NSData;
		}
	}
	/// <summary>
	/// Wrapper for one native record. Every instance method sends this object's own Uuid as the
	/// record argument.
	/// </summary>
	public class ABRecord : TELREVIK.iOS.Native.CoreFoundation.CFType {
		/// <summary>
		/// This constructor does not call _Init, so no uuid is attached here.
		/// </summary>
		public  ABRecord(_NewHelper helper) : base(helper) {}

		/// <summary>
		/// Attaches the given uuid under the native class name "ABRecord".
		/// </summary>
		public  ABRecord(_NewHelper helper, string uuid) : base(helper) { _Init("ABRecord", uuid); }
		/// <summary>
		/// Both invalid-id constants share the value -1.
		/// </summary>
		public const int kABRecordInvalidID = -1;
		public const int kABPropertyInvalidID = -1;
		public const int kABMultiValueMask = 256;
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_ABRecord_ABRecordGetRecordID(string record) ;

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_ABRecord_ABRecordGetRecordType(string record) ;

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_ABRecord_ABRecordCopyCompositeName(string record) ;

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_ABRecord_ABRecordCopyValue(string record, int property) ;

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_ABRecord_ABRecordRemoveValue(string record, int property, string error) ;

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_ABRecord_ABRecordSetValue(string record, int property, string value, string error) ;
		/// <summary>
		/// Reads the init flag for the same reason as ABPerson's static constructor.
		/// </summary>
		static  ABRecord() {
			if(_PersonalInit._initialized) {}
		}

		public int GetRecordID() {
			var returnValue = UP_ABRecord_ABRecordGetRecordID(Uuid);
			return returnValue;
		}

		public uint GetRecordType() {
			var returnValue = UP_ABRecord_ABRecordGetRecordType(Uuid);
			return returnValue;
		}

		public string CopyCompositeName() {
			var returnValue = UP_ABRecord_ABRecordCopyCompositeName(Uuid);
			return returnValue;
		}

		/// <summary>
		/// The value always comes back typed as the general CFType wrapper, whatever the property
		/// holds, so callers must inspect or convert it themselves.
		/// </summary>
		public TELREVIK.iOS.Native.CoreFoundation.CFType CopyValue(int property) {
			var returnValue = UP_ABRecord_ABRecordCopyValue(Uuid, property);
			return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreFoundation.CFType), returnValue) as TELREVIK.iOS.Native.CoreFoundation.CFType;
		}

		/// <summary>
		/// The property id and the error uuid are sent as they are; a null error becomes "".
		/// </summary>
		public bool RemoveValue(int property, TELREVIK.iOS.Native.Foundation.NSError error) {
			var returnValue = UP_ABRecord_ABRecordRemoveValue(Uuid, property, error != null ? error.Uuid : "");
			return returnValue;
		}

		/// <summary>
		/// The new value crosses by uuid, so it must already be a native-backed CFType. A null
		/// value sends "".
		/// </summary>
		public bool SetValue(int property, TELREVIK.iOS.Native.CoreFoundation.CFType value, TELREVIK.iOS.Native.Foundation.NSError error) {
			var returnValue = UP_ABRecord_ABRecordSetValue(Uuid, property, value != null ? value.Uuid : "", error != null ? error.Uuid : "");
			return returnValue;
		}
	}
}

namespace TELREVIK.iOS.Native.AddressBookUI {
	/// <summary>
	/// Static helper that formats an address dictionary into text using native code.
	/// </summary>
	public static class ABAddressFormatting {
		[System.Runtime.InteropServices.DllImport("__Internal")]
		private static extern string UP_ABAddressFormatting_ABCreateStringWithAddressDictionary(string address, bool addCountryName);
		static  ABAddressFormatting() {
			if(_PersonalInit._initialized) {}
		}
		/// <summary>
		/// The dictionary is serialized into one string before the call. The formatted text is
		/// returned unwrapped.
		/// </summary>
		public static string ABCreateString(Dictionary<object, object> address, bool addCountryName) {
			var returnValue = UP_ABAddressFormatting_ABCreateStringWithAddressDictionary(_Serializer._Serialize(address), addCountryName);
			return returnValue;
		}
	}
	/// <summary>
	/// Managed wrapper for the native new-person view controller. It adds a
	/// DidCompleteWithNewPerson event on top of the native delegate property.
	/// </summary>
	public class ABNewPersonViewController : TELREVIK.iOS.Native.UIKit.UIViewController {
		public  ABNewPersonViewController(_NewHelper helper) : base(helper) {}

		/// <summary>
		/// Used when a native uuid already exists; it binds this wrapper to that uuid under the
		/// controller's class name.
		/// </summary>
		public  ABNewPersonViewController(_NewHelper helper, string uuid) : base(helper) { _Init("ABNewPersonViewController", uuid); }

		/// <summary>
		/// Allocates and initializes a new native controller by class name and binds this wrapper
		/// to the uuid it gets back.
		/// </summary>
		public  ABNewPersonViewController() : base(_IosBaseClass._newHelper) {
			var uuid = _IosBaseClass.UP_NSObject_alloc_init("ABNewPersonViewController");
			// When the native alloc/init yields a null or empty uuid, _uuid is set to null and the
			// wrapper has no native object behind it.
			if(uuid != null && uuid.Length > 0) { _Init("ABNewPersonViewController", uuid); } else { _uuid = null; }
		}

		/// <summary>
		/// Reports whether instances respond to "init", checked through the native class lookup
		/// below.
		/// </summary>
		public static bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}

		/// <summary>
		/// Carries the person record that native code handed to the completion callback.
		/// </summary>
		public class DidCompleteWithNewPersonEventArgs : EventArgs {
			public readonly TELREVIK.iOS.Native.AddressBook.ABRecord person;
			public DidCompleteWithNewPersonEventArgs(TELREVIK.iOS.Native.AddressBook.ABRecord person) {
				this.person = person;
			}
		}
		/// <summary>
		/// Private delegate that turns the single overridden callback into a multicast .NET event.
		/// </summary>
		internal class _ABNewPersonViewControllerDelegate : ABNewPersonViewControllerDelegate {
			internal EventHandler<DidCompleteWithNewPersonEventArgs> _DidCompleteWithNewPersonHandlers;
			public  _ABNewPersonViewControllerDelegate() {}
			/// <summary>
			/// Raises the event with the controller as sender. With no handlers subscribed, the
			/// callback does nothing.
			/// </summary>
			public override void DidCompleteWithNewPerson(ABNewPersonViewController newPersonView, TELREVIK.iOS.Native.AddressBook.ABRecord person) {
				if(_DidCompleteWithNewPersonHandlers != null) {
					_DidCompleteWithNewPersonHandlers(newPersonView, new DidCompleteWithNewPersonEventArgs(person));
				}
			}
		}
		/// <summary>
		/// The one internal delegate this controller installs. It is created lazily and reused by
		/// every later event add.
		/// </summary>
		private _ABNewPersonViewControllerDelegate _newPersonViewDelegate;
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_ABNewPersonViewController_get_addressBook(string objUuid) ;
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_ABNewPersonViewController_set_addressBook(string objUuid, string value) ;
		/// <summary>
		/// The getter builds a wrapper from the uuid native code returns on each read. The setter
		/// sends "" for null.
		/// </summary>
		public virtual TELREVIK.iOS.Native.AddressBook.ABAddressBook addressBook {
			get {
				var returnValue = UP_ABNewPersonViewController_get_addressBook(Uuid);
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABAddressBook), returnValue) as TELREVIK.iOS.Native.AddressBook.ABAddressBook;
			}
			set {
				UP_ABNewPersonViewController_set_addressBook(Uuid, value != null ? value.Uuid : "");
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_ABNewPersonViewController_get_displayedPerson(string objUuid) ;
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_ABNewPersonViewController_set_displayedPerson(string objUuid, string value) ;
		/// <summary>
		/// Same getter and setter pattern as addressBook, but the value is wrapped as ABRecord.
		/// </summary>
		public virtual TELREVIK.iOS.Native.AddressBook.ABRecord displayedPerson {
			get {
				var returnValue = UP_ABNewPersonViewController_get_displayedPerson(Uuid);
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABRecord), returnValue) as TELREVIK.iOS.Native.AddressBook.ABRecord;
			}
			set {
				UP_ABNewPersonViewController_set_displayedPerson(Uuid, value != null ? value.Uuid : "");
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_ABNewPersonViewController_get_newPersonViewDelegate(string objUuid) ;
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_ABNewPersonViewController_set_newPersonViewDelegate(string objUuid, string value) ;
		/// <summary>
		/// The getter wraps whatever delegate the native side holds. The event accessors compare
		/// that result with _newPersonViewDelegate.
		/// </summary>
		public virtual ABNewPersonViewControllerDelegate newPersonViewDelegate {
			get {
				var returnValue = UP_ABNewPersonViewController_get_newPersonViewDelegate(Uuid);
				return _ObjectCache._Create(typeof(ABNewPersonViewControllerDelegate), returnValue) as ABNewPersonViewControllerDelegate;
			}
			set {
				UP_ABNewPersonViewController_set_newPersonViewDelegate(Uuid, value != null ? value.Uuid : "");
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_ABNewPersonViewController_get_parentGroup(string objUuid) ;
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_ABNewPersonViewController_set_parentGroup(string objUuid, string value) ;
		/// <summary>
		/// Same pattern as displayedPerson.
		/// </summary>
		public virtual TELREVIK.iOS.Native.AddressBook.ABRecord parentGroup {
			get {
				var returnValue = UP_ABNewPersonViewController_get_parentGroup(Uuid);
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABRecord), returnValue) as TELREVIK.iOS.Native.AddressBook.ABRecord;
			}
			set {
				UP_ABNewPersonViewController_set_parentGroup(Uuid, value != null ? value.Uuid : "");
			}
		}
		/// <summary>
		/// Reads the init flag for the same reason as ABPerson's static constructor.
		/// </summary>
		static  ABNewPersonViewController() {
			if(_PersonalInit._initialized) {}
		}

		/// <summary>
		/// Subscribing installs the internal delegate on the native controller, so any delegate set
		/// earlier through newPersonViewDelegate is replaced at that point.
		/// </summary>
		public event EventHandler<DidCompleteWithNewPersonEventArgs> DidCompleteWithNewPerson {
			add {
				// Created only on the first add, so later adds append to the same handler list.
				if(_newPersonViewDelegate == null) { _newPersonViewDelegate = new _ABNewPersonViewControllerDelegate(); }
				// Reads the native delegate back and assigns the internal one when the two
				// references differ.
				if(newPersonViewDelegate != _newPersonViewDelegate) {
					newPersonViewDelegate = _newPersonViewDelegate;
				}
				// Handlers are combined only after the delegate is installed, so the native side
				// is set up before any handler can be reached.
				_newPersonViewDelegate._DidCompleteWithNewPersonHandlers += value;
			}
			remove {
				// Removing a handler only detaches it from the list. The internal delegate stays
				// installed on the native controller even when no handlers remain.
				if(_newPersonViewDelegate != null) {
					_newPersonViewDelegate._DidCompleteWithNewPersonHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Asks native code whether instances of "ABNewPersonViewController" respond to the given
		/// selector name.
		/// </summary>
		public static bool InstancesRespondToSelector(string selectorName) {
			var returnValue = TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("ABNewPersonViewController", selectorName);
			return returnValue;
		}
	}
	/// <summary>
	/// Base class for managed delegates of the controller. It routes the native completion callback
	/// to the abstract DidCompleteWithNewPerson.
	/// </summary>
	public abstract class ABNewPersonViewControllerDelegate : _IosBaseDelegate {
		protected  ABNewPersonViewControllerDelegate(_NewHelper helper, string className) : base(helper, className) {}
		/// <summary>
		/// Holds the delegate built from DidCompleteWithNewPerson, so a managed reference to the
		/// registered callback stays in this object.
		/// </summary>
		private Action<ABNewPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord> _newPersonViewController_didCompleteWithNewPerson__handler_ref;
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_ABNewPersonViewControllerDelegate_set__newPersonViewController_didCompleteWithNewPerson__handler(string objUuid, string value) ;
		public abstract void DidCompleteWithNewPerson(ABNewPersonViewController newPersonView, TELREVIK.iOS.Native.AddressBook.ABRecord person);
		static  ABNewPersonViewControllerDelegate() {
			if(_PersonalInit._initialized) {}
		}

		/// <summary>
		/// Passes "UP_ABNewPersonViewControllerDelegate" to the base as the native class to back
		/// this delegate.
		/// </summary>
		public  ABNewPersonViewControllerDelegate() : base(_IosBaseClass._newHelper, "UP_ABNewPersonViewControllerDelegate") {
		}
		/// <summary>
		/// Setter-only property. A non-null value is registered with _CallbackCache together with
		/// the static dispatcher and this instance, and the resulting key is sent to native code;
		/// null sends "".
		/// </summary>
		private Action<ABNewPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord> _newPersonViewController_didCompleteWithNewPerson__handler {
			set { UP_ABNewPersonViewControllerDelegate_set__newPersonViewController_didCompleteWithNewPerson__handler(Uuid, value != null ? _CallbackCache._Add(_set__newPersonViewController_didCompleteWithNewPerson__handler_value_callback, value, this) : ""); }
		}
		/// <summary>
		/// Runs the base setup first, then stores the handler in the ref field and registers it
		/// through the setter above.
		/// </summary>
		protected override void _InitImplementedMethods() {
			base._InitImplementedMethods();
			_newPersonViewController_didCompleteWithNewPerson__handler_ref = DidCompleteWithNewPerson;
			_newPersonViewController_didCompleteWithNewPerson__handler = _newPersonViewController_didCompleteWithNewPerson__handler_ref;
		}
		/// <summary>
		/// Entry point that native callbacks reach through _CallbackCache. It receives the
		/// registered delegate and a dictionary of named arguments.
		/// </summary>
		private static object _set__newPersonViewController_didCompleteWithNewPerson__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// The argument unpacking and the handler call all run inside the RunOnMainThread
			// lambda, so user handlers see the main thread.
			TELREVIK.Core.CoreXT.RunOnMainThread (() => {
			var callback = _callbackGeneric as Action<ABNewPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord>;
			// The "newPersonView" and "person" arguments arrive as uuid strings and are turned
			// back into wrappers through _ObjectCache.
			var newPersonView = _ObjectCache._Create(typeof(ABNewPersonViewController), args["newPersonView"] as string) as ABNewPersonViewController;
			var person = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABRecord), args["person"] as string) as TELREVIK.iOS.Native.AddressBook.ABRecord;
			callback(newPersonView, person);
			});
			// The return value is always null, whatever the handler does.
			return null;
		}
	}
}
