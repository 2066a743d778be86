using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.AddressBook
{
// TELREVIK API for ABAddressBook. 
// Represents the private contents of an address book.
public class ABAddressBook : CFType {
  // @brief The domain of errors returned by the framework.
  public const string ErrorDomain = "ABAddressBookErrorDomain";
  
  /// <summary>
  /// Reading _PersonalInit forces its static initialization to run before this class is first used.
  /// The test itself changes nothing, since both branches end the constructor.
  /// </summary>
  static ABAddressBook() {
    if(_PersonalInit._initialized == false) return;
  }

  /// <summary>
  /// This overload only wraps and does not bind to a native object. The overload below also calls
  /// _Init with the class name and the native id string that every later call passes as Uuid.
  /// </summary>
  public ABAddressBook(_IosBaseClass._NewHelper helper) : base(helper) {}
  public ABAddressBook(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
    _Init("ABAddressBook", uuid);
  }

  // @brief A string containing the localized representation of a label.
  // @param label The label.
  // @return A string containing the localized representation of label.
  public static string CopyLocalizedLabel(string label) {
    // Strings cross to native code unchanged, so a null label arrives as a null pointer, not as an
    // empty id. The marshaler copies the returned native string and then frees it, so the native
    // export must return a freshly allocated buffer.
    string _retval=UP_ABAddressBook_ABAddressBookCopyLocalizedLabel(label);
    return _retval;
  }

  // @brief The UP side definition of ABAddressBookCopyLocalizedLabel
  //
  // Please relate to the Apple's documention for detail.
  //
  // @return The value of string that indicating Apple types.
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCopyLocalizedLabel")]
  protected static extern string UP_ABAddressBook_ABAddressBookCopyLocalizedLabel(string label);
  
  // @brief Creates a local address book.
  //
  // @return An ABAddressBook object on success, NULL on failure. Ownership follows The Create Rule.
  public static ABAddressBook Create() {
    // Native code answers with an object id string, not a pointer. _ObjectCache turns that id into
    // a wrapper, and the 'as' cast gives null whenever the cache yields anything that is not an
    // ABAddressBook.
    string _retval = UP_ABAddressBook_ABAddressBookCreate();
    return _ObjectCache._Create(typeof(ABAddressBook), _retval) as ABAddressBook;    
  }
  
  // @brief The UP side definition of ABAddressBookCreate
  //
  // Please relate to the Apple's documention for detail.
  //
  // @return The value of string that indicating Apple types.
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCreate")]
  protected static extern string UP_ABAddressBook_ABAddressBookCreate();

  // @brief Creates a local address book.
  //
  // @param options Options for opening the address book.
  // @param error The standard error convention.
  //
  // @return An ABAddressBook object on success, NULL on failure. Ownership follows The Create Rule.
  public static ABAddressBook Create(Dictionary<object, object> options, NSError error) {
    // options is serialized to a single string before crossing. error crosses only as the id of an
    // NSError the caller created beforehand, and a null error is sent as an empty id.
    string _retval = UP_ABAddressBook_ABAddressBookCreateWithOptions(_Serializer._Serialize(options), error!=null ? error.Uuid : "");
    return _ObjectCache._Create(typeof(ABAddressBook), _retval) as ABAddressBook;    
  }
  
  // @brief The UP side definition of ABAddressBookCreateWithOptions
  //
  // Please relate to the Apple's documention for detail.
  //
  // @return The value of string that indicating Apple types.
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCreateWithOptions")]
  protected static extern string UP_ABAddressBook_ABAddressBookCreateWithOptions(string options, string error);
  
  // @brief Returns the current status for accessing the contact database, without prompting the user.
  //
  // @return ABAuthorizationStatus Authorization status for accessing the contact database.
  public static ABAuthorizationStatus GetAuthorizationStatus() {
    // The raw int is cast with no range check. A value outside ABAuthorizationStatus comes back as
    // an undefined enum value instead of throwing, so a switch over the result needs a default
    // branch.
    int _retval=UP_ABAddressBook_ABAddressBookGetAuthorizationStatus();
    return (ABAuthorizationStatus)_retval;
  }

  // @brief The UP side definition of ABAddressBookGetAuthorizationStatus
  //
  // Please relate to the Apple's documention for detail.
  //
  // @return The value of ABAuthorizationStatus.
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookGetAuthorizationStatus")]
  protected static extern int UP_ABAddressBook_ABAddressBookGetAuthorizationStatus();

  // @brief Returns all the groups in an address book.
  //
  // @return Ownership depends on the collection rule. If the array is labeled "Copy" the practice should be followed otherwise ownership is per "Get Rule".
  public object[] CopyArrayOfAllGroups() {
    // The deserialized payload is cast with 'as', so anything other than an object[] comes back as
    // null. Callers must handle both null and an empty array.
    return _Serializer._Deserialize(UP_ABAddressBook_ABAddressBookCopyArrayOfAllGroups(Uuid)) as object[];
  }
  
  // @brief The UP side definition of ABAddressBookCopyArrayOfAllGroups
  //
  // Please relate to the Apple's documention for detail.
  //
  // @return The value of string that indicating Apple types.
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCopyArrayOfAllGroups")]
  protected static extern string UP_ABAddressBook_ABAddressBookCopyArrayOfAllGroups(string addressBook);

  // @brief Returns all the groups from an address book that are in a specified source.
  //
  // @param source A source that is a container for groups. Get a source using the ABAddressBookGetSourceWithRecordID function.
  //
  // @return Ownership depends on the collection rule. If the array is labeled "Copy" the practice should be followed otherwise ownership is per "Get Rule".
  public object[] CopyArrayOfAllGroupsInSource(ABRecord source) {
    // A null source is sent as an empty id, the same convention every record and error argument in
    // this class follows.
    return _Serializer._Deserialize(UP_ABAddressBook_ABAddressBookCopyArrayOfAllGroupsInSource(Uuid, source!=null ? source.Uuid : "")) as object[];
  }
  
  // @brief The UP side definition of ABAddressBookCopyArrayOfAllGroupsInSource
  //
  // Please relate to the Apple's documention for detail.
  //
  // @return The value of string that indicating Apple types.
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCopyArrayOfAllGroupsInSource")]
  protected static extern string UP_ABAddressBook_ABAddressBookCopyArrayOfAllGroupsInSource(string addressBook, string source);

  // @brief Returns the number of groups in an address book.
  //
  // @return The number of groups in the address book.
  public int GetGroupCount() {
    return UP_ABAddressBook_ABAddressBookGetGroupCount(Uuid);
  }
  
  // @brief The UP side definition of ABAddressBookGetGroupCount
  //
  // Please relate to the Apple's documention for detail.
  //
  // @return The direct value that indicating Apple types.
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookGetGroupCount")]
  protected static extern int UP_ABAddressBook_ABAddressBookGetGroupCount(string addressBook);

  // @brief Using a record identifier, returns a group in an address book.
  //
  // @param recordID A group identifier
  //
  // @return The group with the specified record identifier. Ownership follows The Create Rule.
  public ABRecord GetGroup(int recordID) {
    // recordID is forwarded unchecked. The result is null whenever the cache does not yield an
    // ABRecord for the id native code returns.
    string _retval=UP_ABAddressBook_ABAddressBookGetGroupWithRecordID(Uuid, recordID);
    return _ObjectCache._Create(typeof(ABRecord), _retval) as ABRecord;  
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookGetGroupWithRecordID")]
  protected static extern string UP_ABAddressBook_ABAddressBookGetGroupWithRecordID(string addressBook, int recordID);

  // @brief Returns all the people in an address book.
  //
  // @return A reference to all the people in an address book, sorted using the default sorting order.
  //
  // @discussion The first time you read the collection, it is sorted in the order specified by the user's address book preferences; this sorting is unchangeable and relatively efficient. <br/><br/>
  // You can read the collection in a different sorting order, or read a filtered subset of the people from the database using the ABAddressBookCopyArrayOfAllPeopleInSourceWithSortOrdering function.
  //
  // @attention Ownership depends on the collection rule. If the array is labeled "Copy" the practice should be followed otherwise ownership is per "Get Rule".
  public object[] CopyArrayOfAllPeople() {
    return _Serializer._Deserialize(UP_ABAddressBook_ABAddressBookCopyArrayOfAllPeople(Uuid)) as object[];
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCopyArrayOfAllPeople")]
  protected static extern string UP_ABAddressBook_ABAddressBookCopyArrayOfAllPeople(string addressBook);
  
  // @brief Returns all the people from an address book that are in a specified source.
  //
  // @param source A source that is a container for people. Get a source using the ABAddressBookGetSourceWithRecordID function.
  //
  // @return Ownership depends on the collection rule. If the array is labeled "Copy" the practice should be followed otherwise ownership is per "Get Rule".
  public object[] CopyArrayOfAllPeopleInSource(ABRecord source) {
    return _Serializer._Deserialize(UP_ABAddressBook_ABAddressBookCopyArrayOfAllPeopleInSource(Uuid, source!=null ? source.Uuid : "")) as object[];
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCopyArrayOfAllPeopleInSource")]
  protected static extern string UP_ABAddressBook_ABAddressBookCopyArrayOfAllPeopleInSource(string addressBook, string source);
  
  // @brief Returns all the people from an address book that are in a specified source and sorted in an alternate way.
  //
  // @param source A source that is a container for people. Get a source using the ABAddressBookGetSourceWithRecordID function.
  // @param sortOrdering A name ordering. ABAddressBookSortOrdering is defined in ABAddressBook.h
  //
  // @return Ownership depends on the collection rule. If the array is labeled "Copy" the practice should be followed otherwise ownership is per "Get Rule".
  public object[] CopyArrayOfAllPeopleInSource(ABRecord source, uint sortOrdering) {
    // sortOrdering is forwarded as a raw uint with no check against the ordering values.
    return _Serializer._Deserialize(UP_ABAddressBook_ABAddressBookCopyArrayOfAllPeopleInSourceWithSortOrdering(Uuid, source!=null ? source.Uuid : "", sortOrdering)) as object[];
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCopyArrayOfAllPeopleInSourceWithSortOrdering")]
  protected static extern string UP_ABAddressBook_ABAddressBookCopyArrayOfAllPeopleInSourceWithSortOrdering(string addressBook, string source, uint sortOrdering);

  // @brief Finds all people in an address book that match a specified name.
  //
  // @param name The name you want to find.
  //
  // @return Returns all people from the address book who match the specified name. Ownership follows The Create Rule.
  //
  // @discussion For performance, representing a person with two records, one for the first name and one for the last name, wouldn't be as beneficial as representing the person with one record with a first and last name.
  public object[] CopyPeople(string name) {
    // name crosses as a plain string, so null reaches native code as a null pointer rather than an
    // empty id.
    return _Serializer._Deserialize(UP_ABAddressBook_ABAddressBookCopyPeopleWithName(Uuid, name)) as object[];
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCopyPeopleWithName")]
  protected static extern string UP_ABAddressBook_ABAddressBookCopyPeopleWithName(string addressBook, string name);

  // @brief Returns the number of people in an address book.
  //
  // @return The number of people in the specified address book.
  public int GetPersonCount() {
    return UP_ABAddressBook_ABAddressBookGetPersonCount(Uuid);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookGetPersonCount")]
  protected static extern int UP_ABAddressBook_ABAddressBookGetPersonCount(string addressBook);

  // @brief Using a record identifier, returns a person in an address book.
  //
  // @param recordID A person identifier
  //
  // @return The person with the specified record identifier. Ownership follows The Create Rule.
  public ABRecord GetPerson(int recordID) {
    // Groups, people and sources all come back as ABRecord, so nothing in the type tells them
    // apart. A record id only has meaning for the kind of lookup that produced it.
    string _retval=UP_ABAddressBook_ABAddressBookGetPersonWithRecordID(Uuid, recordID);
    return _ObjectCache._Create(typeof(ABRecord), _retval) as ABRecord;  
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookGetPersonWithRecordID")]
  protected static extern string UP_ABAddressBook_ABAddressBookGetPersonWithRecordID(string addressBook, int recordID);

  // @brief Returns all the sources in an address book.
  //
  // @discussion A source is the container for a particular group of contacts or groups. In OS X, a source may be a local database, an Exchange account, or an LDAP server.
  //
  // @return All the sources in an address book. Ownership depends on the collection rule. If the array is labeled "Copy" the practice should be followed otherwise ownership is per "Get Rule".
  public object[] CopyArrayOfAllSources() {
    return _Serializer._Deserialize(UP_ABAddressBook_ABAddressBookCopyArrayOfAllSources(Uuid)) as object[];
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCopyArrayOfAllSources")]
  protected static extern string UP_ABAddressBook_ABAddressBookCopyArrayOfAllSources(string addressBook);

  // @brief Returns the default source of an address book.
  //
  // @discussion You don't use this to get, say, all iPhone contacts. On iPhone this always returns ABRecordRef that represents the local database. In Mac OS X, a source may be a local database, an Exchange account or an LDAP server.
  //
  // @return The default source of the address book.
  public ABRecord CopyDefaultSource() {
    string _retval=UP_ABAddressBook_ABAddressBookCopyDefaultSource(Uuid);
    return _ObjectCache._Create(typeof(ABRecord), _retval) as ABRecord;  
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookCopyDefaultSource")]
  protected static extern string UP_ABAddressBook_ABAddressBookCopyDefaultSource(string addressBook);

  // @brief Using a record identifier, returns the source the source in an address book.
  //
  // @param sourceID A source identifier.
  //
  // @return The source with the specified record identifier. Ownership follows The Create Rule.
  public ABRecord GetSource(int sourceID) {
    string _retval=UP_ABAddressBook_ABAddressBookGetSourceWithRecordID(Uuid, sourceID);
    return _ObjectCache._Create(typeof(ABRecord), _retval) as ABRecord;  
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookGetSourceWithRecordID")]
  protected static extern string UP_ABAddressBook_ABAddressBookGetSourceWithRecordID(string addressBook, int sourceID);

  // @brief Adds a new record to an address book.
  //
  // @param record The person or group you want to add to the address book.
  // @param error The standard error convention.
  //
  // @return true on success, false on failure. Some properties are not added until you save the database.
  public bool AddRecord(ABRecord record, NSError error) {
    // Native bool results use the default P/Invoke marshaling, a 4-byte value, so the native
    // export must return an int-sized truth value. The record stays pending until Save, and Revert
    // drops it.
    return UP_ABAddressBook_ABAddressBookAddRecord(Uuid, record!=null ? record.Uuid : "", error!=null ? error.Uuid : "");
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookAddRecord")]
  protected static extern bool UP_ABAddressBook_ABAddressBookAddRecord(string addressBook, string record, string error);

  // @brief Removes a record from an address book.
  //
  // @param record The person or group you want to remove from the address book.
  // @param error The standard error convention.
  //
  // @return true on success, false on failure.
  public bool RemoveRecord(ABRecord record, NSError error) {
    // Removal is pending in the same way as AddRecord until Save. false means the native call
    // reported failure, with details, if any, in the NSError whose id was passed.
    return UP_ABAddressBook_ABAddressBookRemoveRecord(Uuid, record!=null ? record.Uuid : "", error!=null ? error.Uuid : "");
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookRemoveRecord")]
  protected static extern bool UP_ABAddressBook_ABAddressBookRemoveRecord(string addressBook, string record, string error);

  // @brief Returns whether an address book has unsaved changes.
  //
  // @return true if there are unsaved changes pending in the address book, otherwise, false.
  public bool HasUnsavedChanges() {
    // Reports only changes not yet saved, so it is true after AddRecord or RemoveRecord and false
    // again after a successful Save or a Revert.
    return UP_ABAddressBook_ABAddressBookHasUnsavedChanges(Uuid);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookHasUnsavedChanges")]
  protected static extern bool UP_ABAddressBook_ABAddressBookHasUnsavedChanges(string addressBook);

  // @brief Requests the user's permission to access the contact database.
  //
  // @param completion Callback invoked once the user has granted or denied the request. It receives whether access was granted and an error, if any, and is run on the main thread. <br/><br/>
  //
  // If the user has already granted or denied permission to the application, completion is invoked right away.
  public void RequestAccess(Action<bool, NSError> completion) {
    // The completion is stored in _CallbackCache together with the static dispatcher below and
    // this instance, and only the returned key crosses to native code. A null completion sends an
    // empty key.
    UP_ABAddressBook_ABAddressBookRequestAccessWithCompletion(Uuid, completion!=null ? _CallbackCache._Add(_ABAddressBookRequestAccessWithCompletion_completion_callback, completion, this) : "");
  }
  
  /// <summary>
  /// Called when native code reports the user's decision. It returns null at once, and the user's
  /// callback runs later on the main thread.
  /// </summary>
  static System.Object _ABAddressBookRequestAccessWithCompletion_completion_callback(
      System.Delegate _callbackGeneric,
      Dictionary<string, object> args) {
    // All reads of args happen inside this delegate, so a failure surfaces on the main thread, not
    // in the dispatcher. The dictionary must not be changed before the delegate runs.
    CoreXT.RunOnMainThread(delegate() {
      // If the stored delegate is not an Action<bool, NSError>, the cast gives null and the call
      // below throws NullReferenceException.
      Action<bool, NSError> callback = _callbackGeneric as Action<bool, NSError>;
      // Convert.ChangeType accepts whatever boxed form the deserializer produced. A bool passes as
      // is, a number 1 or 0 becomes true or false, and the string "True" becomes true. A missing
      // key throws KeyNotFoundException.
      bool granted=(bool)Convert.ChangeType(args["granted"], typeof(bool));
      // The error arrives as an id string. 'as string' turns any non-string entry into null before
      // the cache lookup.
      NSError error=_ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
      callback(granted, error);
    });
    return null;
  }

  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookRequestAccessWithCompletion")]
  protected static extern void UP_ABAddressBook_ABAddressBookRequestAccessWithCompletion(string addressBook, string completion);
  
  // @brief Reverts all changes made to an address book since the last save.
  public void Revert() {
    // Discards everything pending since the last Save, including records passed to AddRecord and
    // RemoveRecord.
    UP_ABAddressBook_ABAddressBookRevert(Uuid);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookRevert")]
  protected static extern void UP_ABAddressBook_ABAddressBookRevert(string addressBook);

  // @brief Saves an address book.
  //
  // @param error The standard error convention.
  //
  // @return true on success, false on failure.
  public bool Save(NSError error) {
    // Commits the pending changes. After a true result, HasUnsavedChanges reports false until the
    // next edit.
    return UP_ABAddressBook_ABAddressBookSave(Uuid, error!=null ? error.Uuid : "");
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABAddressBook_ABAddressBookSave")]
  protected static extern bool UP_ABAddressBook_ABAddressBookSave(string addressBook, string error);

}

}
