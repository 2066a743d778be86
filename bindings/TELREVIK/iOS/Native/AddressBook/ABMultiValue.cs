using TELREVIK.iOS.Native.CoreFoundation;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AddressBook
{
// TELREVIK API for ABMultiValueRef.
// Stores multi-valued property data.
public class ABMultiValue : CFType {
  // @brief The identifier that marks an invalid multivalue property entry.
  public const int kABMultiValueInvalidIdentifier = -1;
  
  /// <summary>
  /// Reading _PersonalInit forces its static initialization to run before this class is first used.
  /// The test itself has no further effect.
  /// </summary>
  static ABMultiValue() {
    if(_PersonalInit._initialized == false) return;
  }

  /// <summary>
  /// Only the overload below calls _Init, binding the wrapper to the native id string that every
  /// instance call passes as Uuid.
  /// </summary>
  public ABMultiValue(_IosBaseClass._NewHelper helper) : base(helper) {}
  public ABMultiValue(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
    _Init("ABMultiValue", uuid);
  }

  // @brief Creates an empty mutable multi-valued property.
  //
  // @param type The type of values stored in the multi-value property. Allowed types are kCFStringType and kABDictionaryPropertyType.
  //
  // @return The new mutable multi-valued property object. Ownership follows The Create Rule.
  public static ABMutableMultiValue CreateMutable(uint type) {
    // type is forwarded unchecked. The result is an ABMutableMultiValue, which derives from CFType
    // and not from this class, so the instance read methods here cannot be called on it.
    string _retval=UP_ABMultiValue_ABMultiValueCreateMutable(type);
    return _ObjectCache._Create(typeof(ABMutableMultiValue), _retval) as ABMutableMultiValue;  
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueCreateMutable")]
  protected static extern string UP_ABMultiValue_ABMultiValueCreateMutable(uint type);

  // @brief Adds a value and its associated label to a mutable multi-valued property object.
  //
  // @param multiValue The mutable multi-valued property object that you want add the value to. 
  // @param value The value to add to multiValue.
  // @param label The label to associate with value. If you supply a custom label, it must be CFString object. Specify NULL to label the value as kABOtherLabel.
  // @param outIdentifier If provided, upon return outIdentifier points to the unique identifier for the added value.
  //
  // @return true if the value was successfully added, otherwise false
  //
  // @discussion If you provide a custom label, it must be CFString object. It replaces the existing label. To specify a default label, use one of the ABExternalizedPropertyLabels.
  static public bool AddValueAndLabel(ABMutableMultiValue multiValue, CFType value, string label, out int outIdentifier) {
    // Mutators are static and take the mutable wrapper because that type is not a subclass of this
    // one. label crosses as a plain string, so null arrives as a null pointer, while null
    // multiValue or value arrives as an empty id.
    return UP_ABMultiValue_ABMultiValueAddValueAndLabel(multiValue!=null ? multiValue.Uuid : "", value!=null ? value.Uuid : "", label, out outIdentifier);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueAddValueAndLabel")]
  protected static extern bool UP_ABMultiValue_ABMultiValueAddValueAndLabel(string multiValue, string value, string label, out int outIdentifier);

  // @brief Inserts a value and its associated label to a mutable multi-valued property object at a specified position.
  //
  // @param multiValue The mutable multi-valued property object that you want add the value to. 
  // @param value The value to add to multiValue.
  // @param label The label to associate with value. If you supply a custom label, it must be CFString object. Specify NULL to label the value as kABOtherLabel.
  // @param index The position at which to insert value / label into multiValue.
  // @param outIdentifier If provided, upon return outIdentifier points to the unique identifier for the inserted value.
  //
  // @return true if the value was successfully added, otherwise false.
  static public bool InsertValueAndLabelAtIndex(ABMutableMultiValue multiValue, CFType value, string label, int index, out int outIdentifier) {
    // index is not checked here. Native code decides which positions are valid for the current
    // number of entries.
    return UP_ABMultiValue_ABMultiValueInsertValueAndLabelAtIndex(multiValue!=null ? multiValue.Uuid : "", value!=null ? value.Uuid : "", label, index, out outIdentifier);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueInsertValueAndLabelAtIndex")]
  protected static extern bool UP_ABMultiValue_ABMultiValueInsertValueAndLabelAtIndex(string multiValue, string value, string label, int index, out int outIdentifier);

  // @brief Removes a value and its associated label from a mutable multi-valued object at a specified position.
  //
  // @param multiValue The mutable multi-valued property object that you want to remove the value and label from. 
  // @param index The position at which to remove the value and label from multiValue.
  //
  // @return true if the value and label were successfully removed, otherwise false.
  static public bool RemoveValueAndLabelAtIndex(ABMutableMultiValue multiValue, int index) {
    // Valid positions run from 0 to GetCount() - 1. With three entries those are 0, 1 and 2, and
    // index 3 is outside the range.
    return UP_ABMultiValue_ABMultiValueRemoveValueAndLabelAtIndex(multiValue!=null ? multiValue.Uuid : "", index);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueRemoveValueAndLabelAtIndex")]
  protected static extern bool UP_ABMultiValue_ABMultiValueRemoveValueAndLabelAtIndex(string multiValue, int index);

  // @brief Changes the label for the value at a specified position in a mutable multi-valued property object.
  // @param multiValue The mutable multi-valued property object that changes label at specified position.
  // @param label The label to associate with value.
  // @param index The position at which to change the label.
  // @result true if the label was successfully changed, otherwise false.
  static public bool ReplaceLabelAtIndex(ABMutableMultiValue multiValue, string label, int index) {
    return UP_ABMultiValue_ABMultiValueReplaceLabelAtIndex(multiValue!=null ? multiValue.Uuid : "", label, index);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueReplaceLabelAtIndex")]
  protected static extern bool UP_ABMultiValue_ABMultiValueReplaceLabelAtIndex(string multiValue, string label, int index);

  // @brief Changes the value at a specified position in a mutable multi-value object.
  //
  // @param multiValue The mutable multi-valued property object that changes the value at specified position.
  // @param value The value to store in multiValue.
  // @param index The position at which to change the value.
  //
  // @return true if the value was successfully changed, otherwise false.
  static public bool ReplaceValueAtIndex(ABMutableMultiValue multiValue, CFType value, int index) {
    return UP_ABMultiValue_ABMultiValueReplaceValueAtIndex(multiValue!=null ? multiValue.Uuid : "", value!=null ? value.Uuid : "", index);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueReplaceValueAtIndex")]
  protected static extern bool UP_ABMultiValue_ABMultiValueReplaceValueAtIndex(string multiValue, string value, int index);

  // @brief Creates a mutable copy of a specified multi-valued property.
  //
  // @return A mutable copy of a specified multi-valued property. Ownership follows The Create Rule.
  public ABMutableMultiValue CreateMutableCopy() {
    // To change an existing multi-value, make a mutable copy here and edit the copy through the
    // static mutators. This object itself is not edited by them.
    string _retval=UP_ABMultiValue_ABMultiValueCreateMutableCopy(Uuid);
    return _ObjectCache._Create(typeof(ABMutableMultiValue), _retval) as ABMutableMultiValue;  
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueCreateMutableCopy")]
  protected static extern string UP_ABMultiValue_ABMultiValueCreateMutableCopy(string multiValue);

  // @brief The type of values stored in a ABMultiValue property.
  //
  // @return The type of values stored in the specified ABMultiValue property. The return value is kABStringProperty, kABDateProperty, kABRealProperty, kABIntegerProperty, kABDictionaryProperty, kABDataProperty or kABAddressProperty.
  public uint GetPropertyType() {
    // The raw uint is returned with no mapping to any named constant.
    return UP_ABMultiValue_ABMultiValueGetPropertyType(Uuid);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueGetPropertyType")]
  protected static extern uint UP_ABMultiValue_ABMultiValueGetPropertyType(string multiValue);

  // @brief Provides a unique identifier for a value in a multi-valued property at a specified position.
  //
  // @param index The position at which to analyze the multi-valued property.
  //
  // @return A unique identifier for a value in multiValue, or kABMultiValueInvalidIdentifier if index is invalid. There is no way to read all the identifiers in a multi-value at once. You must read the identifiers one at a time for each position in the multi-value property.
  public int GetIdentifierAtIndex(int index) {
    // An index is a position, and an identifier names one value. Do not use one in place of the
    // other. With three entries, index 3 is invalid and yields kABMultiValueInvalidIdentifier,
    // which is -1.
    return UP_ABMultiValue_ABMultiValueGetIdentifierAtIndex(Uuid, index);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueGetIdentifierAtIndex")]
  protected static extern int UP_ABMultiValue_ABMultiValueGetIdentifierAtIndex(string multiValue, int index);

  // @brief Provides the index of the value with a specific identifier.
  //
  // @param identifier A value identifier.
  //
  // @return The index of the value with identifier identifier, or -1 if identifier isn't in the multi-value.
  public int GetIndex(int identifier) {
    // An unknown identifier gives -1, the same number as kABMultiValueInvalidIdentifier. Test for
    // it before using the result as a position.
    return UP_ABMultiValue_ABMultiValueGetIndexForIdentifier(Uuid, identifier);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueGetIndexForIdentifier")]
  protected static extern int UP_ABMultiValue_ABMultiValueGetIndexForIdentifier(string multiValue, int identifier);

  // @brief Supplies all the values from a multi-valued property in a new array.
  //
  // @return An array containing all the values in multiValue in the proper display order. Ownership follows the Create Rule.
  public object[] CopyArrayOfAllValues() {
    // The deserialized payload is cast with 'as', so anything other than an object[] comes back as
    // null.
    return _Serializer._Deserialize(UP_ABMultiValue_ABMultiValueCopyArrayOfAllValues(Uuid)) as object[];
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueCopyArrayOfAllValues")]
  protected static extern string UP_ABMultiValue_ABMultiValueCopyArrayOfAllValues(string multiValue);

  // @brief Supplies the label for a value in a multi-value property.
  //
  // @param index The position at which to get the label value.
  //
  // @return The label of the value stored at index.
  //
  // @attention Possible labels include those listed in ABExternalizedPropertyLabels, or another appropriate string.
  public string CopyLabelAtIndex(int index) {
    // Returns the stored label as native code gives it. ABAddressBook.CopyLocalizedLabel turns a
    // label into its localized form.
    return UP_ABMultiValue_ABMultiValueCopyLabelAtIndex(Uuid, index);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueCopyLabelAtIndex")]
  protected static extern string UP_ABMultiValue_ABMultiValueCopyLabelAtIndex(string multiValue, int index);

  // @brief Supplies the value of a multi-value property.
  //
  // @param index The position at which to get the value.
  //
  // @return The value stored at index, or NULL if the index does not exist in this multi-value. If you want all the values, use the ABMultiValueCopyArrayOfAllValues function instead.
  public CFType CopyValueAtIndex(int index) {
    string _retval=UP_ABMultiValue_ABMultiValueCopyValueAtIndex(Uuid, index);
    // Values are wrapped as plain CFType whatever the property type. The result is null whenever
    // the cache does not yield a CFType.
    return _ObjectCache._Create(typeof(CFType), _retval) as CFType;  
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueCopyValueAtIndex")]
  protected static extern string UP_ABMultiValue_ABMultiValueCopyValueAtIndex(string multiValue, int index);

  // @brief Reports the number of items in a multi-valued property.
  //
  // @return The number of items in multiValue.
  public int GetCount() {
    return UP_ABMultiValue_ABMultiValueGetCount(Uuid);
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueGetCount")]
  protected static extern int UP_ABMultiValue_ABMultiValueGetCount(string multiValue);

  // @brief Provides the index of the first instance of a value in a multi-valued property.
  //
  // @param value The value to search for. If you pass a string, whether it is found is case sensitive; for example, values are not matched if their case differs from that of value.
  //
  // @return The first position in multiValue for value, or -1 if value isn't in multiValue.
  public int GetFirstIndexOfValue(CFType value) {
    // A null value is sent as an empty id, not as a null pointer.
    return UP_ABMultiValue_ABMultiValueGetFirstIndexOfValue(Uuid, value!=null ? value.Uuid : "");
  }
  
  
  [DllImport ("__Internal", EntryPoint="UP_ABMultiValue_ABMultiValueGetFirstIndexOfValue")]
  protected static extern int UP_ABMultiValue_ABMultiValueGetFirstIndexOfValue(string multiValue, string value);

}

// TELREVIK API for ABMutableMultiValueRef.
// Stores mutable multi-valued property data.
public class ABMutableMultiValue : CFType {
  /// <summary>
  /// This is a separate handle type with no read methods of its own. It is produced by
  /// CreateMutable and CreateMutableCopy and consumed by the static mutators of ABMultiValue.
  /// </summary>
  static ABMutableMultiValue() {
    if(_PersonalInit._initialized == false) return;
  }

  public ABMutableMultiValue(_IosBaseClass._NewHelper helper) : base(helper) {}
  public ABMutableMultiValue(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
    _Init("ABMutableMultiValue", uuid);
  }

}

}
