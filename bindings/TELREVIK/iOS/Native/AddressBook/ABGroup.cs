using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreFoundation;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
// TELREVIK API for ABGroup.
// Represents a group stored in an address book.
public static class ABGroup {
  // @brief The property ID for the name of a group. For use with the ABRecord functions.
  public const int kABGroupNameProperty = 0;
  
  /// <summary>
  /// Reading _PersonalInit forces its static initialization to run before this class is first used.
  /// The test itself has no further effect.
  /// </summary>
  static ABGroup() {
    if(_PersonalInit._initialized == false) return;
  }

  // @brief For a member of a group, return the source of that member.
  //
  // @param group The group the for which you want to get the source.
  //
  // @return The source of group. Ownership follows The Create Rule.
  //
  // @dicsussion In OS X, every group has a source. A source is a container for a particular group of contacts or groups and may be a local database, an Exchange account, or an LDAP server.
  public static ABRecord CopySource(ABRecord group) {
    // Every record argument in this class crosses as its id string, and a null record becomes an
    // empty id instead of throwing on the managed side.
    string _retval=UP_ABGroup_ABGroupCopySource(group!=null ? group.Uuid : "");
    return _ObjectCache._Create(typeof(ABRecord), _retval) as ABRecord;  
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABGroup_ABGroupCopySource")]
  private static extern string UP_ABGroup_ABGroupCopySource(string group);

  // @brief Creates a new group.
  //
  // @return A newly created group whose type is kABGroupType. In OS X 10.5, creates a local group by default. Use the ABGroupCreateInSource function to create a group in a different source. Ownership follows The Create Rule.
  public static ABRecord Create() {
    // There is no separate group wrapper, so new groups come back as ABRecord. The 'as' cast gives
    // null if the cache yields anything else.
    string _retval=UP_ABGroup_ABGroupCreate();
    return _ObjectCache._Create(typeof(ABRecord), _retval) as ABRecord;  
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABGroup_ABGroupCreate")]
  private static extern string UP_ABGroup_ABGroupCreate();

  // @brief Creates a new group, specifying the group's source.
  //
  // @discussion In Mac OS X version 10.5, this creates a group in an address book that is defined by a specified source. The source may be a local database, an Exchange account, or an LDAP server. For groups, this is not required. ABAddressBookGetDefaultSource and ABAddressBookCopyArrayOfAllSources tell you how to obtain a source.
  //
  // @return A newly created group whose type is kABGroupType. Ownership follows The Create Rule.
  public static ABRecord CreateInSource(ABRecord source) {
    string _retval=UP_ABGroup_ABGroupCreateInSource(source!=null ? source.Uuid : "");
    return _ObjectCache._Create(typeof(ABRecord), _retval) as ABRecord;  
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABGroup_ABGroupCreateInSource")]
  private static extern string UP_ABGroup_ABGroupCreateInSource(string source);

  // @brief Adds a new person to a group.
  //
  // @param group The group.
  // @param person The person you want to add to group.
  // @param error The standard error convention.
  //
  // @return true if person is added to group, otherwise, false.
  public static bool AddMember(ABRecord group, ABRecord person, NSError error) {
    // group and person both cross as ids. With a null for either, native code alone decides the
    // outcome, reported through the bool and the NSError.
    return UP_ABGroup_ABGroupAddMember(group!=null ? group.Uuid : "", person!=null ? person.Uuid : "", error!=null ? error.Uuid : "");
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABGroup_ABGroupAddMember")]
  private static extern bool UP_ABGroup_ABGroupAddMember(string group, string person, string error);

  // @brief Returns all the people in a group, sorted using the default sorting order.
  //
  // @param group The group whose member list you want to copy.
  //
  // @return A reference to all the people in group. Ownership depends on the collection rule. If the array is labeled "Copy" the practice should be followed otherwise ownership is per "Get Rule".
  // @discussion The first time you read the collection, it is sorted in the order specified by the user's address book preferences; this sorting is unchangeable and relatively efficient.
  //
  // You can read the collection in a different sorting order using the ABGroupCopyArrayOfAllMembersWithSortOrdering function.
  public static object[] CopyArrayOfAllMembers(ABRecord group) {
    // Returns null, not an empty array, when the payload does not deserialize to object[]. An
    // empty group gives whatever the deserializer builds from native output.
    return _Serializer._Deserialize(UP_ABGroup_ABGroupCopyArrayOfAllMembers(group!=null ? group.Uuid : "")) as object[];
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABGroup_ABGroupCopyArrayOfAllMembers")]
  private static extern string UP_ABGroup_ABGroupCopyArrayOfAllMembers(string group);

  // @brief Returns all the people in a group, sorted in a specified order.
  //
  // @param group A group you want to get members from.
  // @param sortOrdering A name ordering. ABAddressBookSortOrdering is defined in ABAddressBook.h
  //
  // @return An array of all people in group. Ownership follows The Create Rule.
  public static object[] CopyArrayOfAllMembers(ABRecord group, uint sortOrdering) {
    // sortOrdering is forwarded unchecked, like the address book overload.
    return _Serializer._Deserialize(UP_ABGroup_ABGroupCopyArrayOfAllMembersWithSortOrdering(group!=null ? group.Uuid : "", sortOrdering)) as object[];
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABGroup_ABGroupCopyArrayOfAllMembersWithSortOrdering")]
  private static extern string UP_ABGroup_ABGroupCopyArrayOfAllMembersWithSortOrdering(string group, uint sortOrdering);

  // @brief Removes a person from a group.
  //
  // @param group The group.
  // @param member The person you want to remove from group.
  // @param error The standard error convention.
  //
  // @return true if the person was removed from the group, otherwise, false.
  public static bool RemoveMember(ABRecord group, ABRecord member, NSError error) {
    // member must be a person already in group for a true result, per the return rule above.
    return UP_ABGroup_ABGroupRemoveMember(group!=null ? group.Uuid : "", member!=null ? member.Uuid : "", error!=null ? error.Uuid : "");
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABGroup_ABGroupRemoveMember")]
  private static extern bool UP_ABGroup_ABGroupRemoveMember(string group, string member, string error);

}

}
