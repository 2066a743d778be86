using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.AddressBook;
using TELREVIK.iOS.Native.AddressBookUI;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.AddressBookUI
{
	/// <summary>
	/// Wraps the native person detail view. The default-action handler is stored on a private
	/// delegate that is created on first use.
	/// </summary>
	public class ABPersonViewController : TELREVIK.iOS.Native.UIKit.UIViewController
	{
		#region P/Invokes
		[DllImport("__Internal")]
		protected static extern String UP_ABPersonViewController_get_addressBook(String objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_ABPersonViewController_set_addressBook(String objUuid, String value);
		[DllImport("__Internal")]
		protected static extern Boolean UP_ABPersonViewController_get_allowsActions(String objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_ABPersonViewController_set_allowsActions(String objUuid, Boolean value);
		[DllImport("__Internal")]
		protected static extern Boolean UP_ABPersonViewController_get_allowsEditing(String objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_ABPersonViewController_set_allowsEditing(String objUuid, Boolean value);
		[DllImport("__Internal")]
		protected static extern String UP_ABPersonViewController_get_displayedPerson(String objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_ABPersonViewController_set_displayedPerson(String objUuid, String value);
		[DllImport("__Internal")]
		protected static extern String UP_ABPersonViewController_get_displayedProperties(String objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_ABPersonViewController_set_displayedProperties(String objUuid, String value);
		[DllImport("__Internal")]
		protected static extern String UP_ABPersonViewController_get_personViewDelegate(String objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_ABPersonViewController_set_personViewDelegate(String objUuid, String value);
		[DllImport("__Internal")]
		protected static extern Boolean UP_ABPersonViewController_get_shouldShowLinkedPeople(String objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_ABPersonViewController_set_shouldShowLinkedPeople(String objUuid, Boolean value);
		[DllImport("__Internal")]
		protected static extern void UP_ABPersonViewController_setHighlightedItemForProperty_withIdentifier_(String objUuid, System.Int32 property, System.Int32 identifier);
		#endregion
		
        /// <summary>
        /// Gets or sets the delegate's <see cref="ShouldPerformDefaultActionForPerson"/> method
		/// <para/>
		/// The person view controller calls this method when a person's "pickable" value
		/// (a name, phone number, email, etc.) has been selected.
		/// <para/>
		/// You can use this method to indicate if the selection should be sent to the
		/// person view controller's delegate.
        /// </summary>
        /// <value>
		/// (personViewController, person, property, identifier) -> shouldPerform
		/// <para/>
		/// A callback that takes:	<para/>
		/// <list type="bullet">
		///		<item>personViewController: [<see cref="ABPersonViewController"/>] The person view
		///		controller requesting this information.</item>
		///		<item>person: [<see cref="ABRecord"/>] The person (ABRecordRef) displayed.</item>
		///		<item>property: The property that the user selected.  Could be `0` if none.</item>
		///		<item>identifier: The identifier in a multi-value property the user selected.
		///		Will be `0` if property is not a multi-value property.  See <see
		///		cref="ABMultiValue.identifierAt(Int32)"/></item>
	 	///		<item>shouldPerform: Return YES to perform the default action. Otherwise, return NO.</item>
		/// </list>
		/// </value>
        /// <returns>
		/// (personViewController, person, property, identifier) -> shouldPerform
        /// </returns>
		public Func<TELREVIK.iOS.Native.AddressBookUI.ABPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, Int32, Int32, Boolean> shouldPerformDefaultActionForPersonHandler
		{
			get
			{
				// Returns null until a handler has been set through this class, even if a delegate
				// was assigned through personViewDelegate.
				if(_personViewDelegate == null)
					return null;
				return _personViewDelegate._ShouldPerformDefaultActionForPersonHandler;
			}
			set
			{
				// Created lazily, so a controller that never sets a handler keeps its existing
				// native delegate.
				if(_personViewDelegate == null)
					_personViewDelegate = new ABPersonViewController._ABPersonViewControllerDelegate();
				// Re-installs the private delegate whenever the native side reports a different
				// one, replacing a delegate set directly through personViewDelegate.
				if(personViewDelegate != _personViewDelegate)
					personViewDelegate = _personViewDelegate;
				_personViewDelegate._ShouldPerformDefaultActionForPersonHandler = value;
			}
		}
		
		static ABPersonViewController()
		{
			// Reading the flag makes _PersonalInit's static initialization run before this type is
			// used. The empty block is enough for that.
			if(_PersonalInit._initialized)
			{
			}
		}

		public ABPersonViewController(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		public ABPersonViewController(_IosBaseClass._NewHelper helper, String uuid) : base(helper)
		{
			_Init("ABPersonViewController", uuid);
		}
		/// <summary>
		/// A new instance of ABPersonViewController
		/// </summary>
		public ABPersonViewController() : base(_newHelper)
		{
			// Asks the native side to allocate and init the controller. An empty or null id means
			// no native object was created.
			var uuid = UP_NSObject_alloc_init("ABPersonViewController");

			if (uuid != null && uuid.Length > 0)
			{
				_Init("ABPersonViewController", uuid);
			}
			else
			{
				// Leaves the wrapper with no native object behind it, so check the result before
				// using properties.
				_uuid = null;
			}
		}

		/// <summary>
		/// A value indicating if this class is supported on this device
		/// </summary>
		public static Boolean ClassExists
		{
			get
			{
				// The check uses "init" because any class the runtime can instantiate responds to
				// it.
				return InstancesRespondToSelector("init");
			}
		}

		/// <summary>
		/// Gets or sets the value for the "addressBook" property of the object.
		/// </summary>
        /// <returns>
        /// The addressBook property of the ABPersonViewController as a :ref:`ABAddressBook <TELREVIK-iOS-Native-AddressBook-ABAddressBook>` object. Read/write instance.
        /// <para/>UP wrapper for "addressBook" or "setAddressBook:".
		/// <para/>
        /// The address book object.
		/// <para/>
		/// Before displaying the person view controller, be sure to set its displayed person (see
		/// <see cref="displayedPerson"/> property).  If an address book is not set before display, the
		/// person's address book instance will be used.  If the person record does not have an address
		/// book, the default (shared) address book is used.
        /// </returns>
		public virtual TELREVIK.iOS.Native.AddressBook.ABAddressBook addressBook
		{
			get
			{
				var loc_result = UP_ABPersonViewController_get_addressBook(Uuid);
				// The "as" cast yields null if the cache returns an object of another type.
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABAddressBook), loc_result) as TELREVIK.iOS.Native.AddressBook.ABAddressBook;
			}
			set
			{
				// Object ids cross the native boundary as strings, so null is sent as an empty
				// string.
				UP_ABPersonViewController_set_addressBook(Uuid, value != null ? value.Uuid : "");
			}
		}

		/// <summary>
		/// Gets or sets the value for the "allowsActions" property of the object.
		/// </summary>
        /// <returns>
        /// The allowsActions property of the ABPersonViewController. Read/write instance.
        /// <para/>UP wrapper for "allowsActions" or "setAllowsActions:".
		/// <para/>
        /// A bool indicating whether the person view controller allows actions when user properties are selected
		/// (e.g. a mobile phone number, etc.).
        /// </returns>
		public virtual Boolean allowsActions
		{
			get
			{
				return UP_ABPersonViewController_get_allowsActions(Uuid);
			}
			set
			{
				UP_ABPersonViewController_set_allowsActions(Uuid, value);
			}
		}

		/// <summary>
		/// Gets or sets the value for the "allowsEditing" property of the object.
		/// </summary>
        /// <returns>
        /// The allowsEditing property of the ABPersonViewController. Read/write instance.
        /// <para/>UP wrapper for "allowsEditing" or "setAllowsEditing:".
		/// <para/>
        /// A bool indicating whether editing mode is on/off.
		/// <para/>
		/// If set to "true" the person view will be in editing mode when shown.
        /// </returns>
		public virtual Boolean allowsEditing
		{
			get
			{
				return UP_ABPersonViewController_get_allowsEditing(Uuid);
			}
			set
			{
				UP_ABPersonViewController_set_allowsEditing(Uuid, value);
			}
		}

		/// <summary>
		/// Gets or sets the value for the "displayedPerson" property of the object.
		/// </summary>
        /// <returns>
        /// The displayedPerson property of the ABPersonViewController as a :ref:`ABRecord <TELREVIK-iOS-Native-AddressBook-ABRecord>` object. Read/write instance.
        /// <para/>UP wrapper for "displayedPerson" or "setDisplayedPerson:".
		/// <para/>
        /// The person to be displayed.
        /// </returns>
		public virtual TELREVIK.iOS.Native.AddressBook.ABRecord displayedPerson
		{
			get
			{
				var loc_result = UP_ABPersonViewController_get_displayedPerson(Uuid);
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABRecord), loc_result) as TELREVIK.iOS.Native.AddressBook.ABRecord;
			}
			set
			{
				// Sent as the record's id string. Null is sent as an empty string.
				UP_ABPersonViewController_set_displayedPerson(Uuid, value != null ? value.Uuid : "");
			}
		}

		/// <summary>
		/// Gets or sets the value for the "displayedProperties" property of the object.
		/// </summary>
        /// <returns>
		/// An Enumerable containing enumerated types
		/// <para/>
        /// The displayedProperties property of the ABPersonViewController as a sequence of enumerated types. Read/write instance.
        /// <para/>UP wrapper for "displayedProperties" or "setDisplayedProperties:".
		/// <para/>
        /// The properties to be displayed. This array is of type ABPropertyID.
		/// <para/>
		/// If this property is NULL, all non-empty properties are shown.
        /// </returns>
		public virtual System.Object[] displayedProperties
		{
			get
			{
				var loc_result = UP_ABPersonViewController_get_displayedProperties(Uuid);
				// Anything that does not deserialize to an object array reads as null.
				return _Serializer._Deserialize(loc_result) as System.Object[];
			}
			set
			{
				// The whole array is serialized on each assignment. Changing elements of a
				// previously read array has no effect until it is assigned again.
				UP_ABPersonViewController_set_displayedProperties(Uuid, _Serializer._Serialize(value));
			}
		}

		/// <summary>
		/// Gets or sets the value for the "personViewDelegate" property of the object.
		/// </summary>
        /// <returns>
        /// The personViewDelegate property of the ABPersonViewController as a :ref:`ABPersonViewControllerDelegate <TELREVIK-iOS-Native-AddressBookUI-ABPersonViewControllerDelegate>` object. Read/write instance.
        /// <para/>UP wrapper for "personViewDelegate" or "setPersonViewDelegate:".
		/// <para/>
        /// The delegate of the person view controller.
        /// </returns>
		public virtual TELREVIK.iOS.Native.AddressBookUI.ABPersonViewControllerDelegate personViewDelegate
		{
			get
			{
				var loc_result = UP_ABPersonViewController_get_personViewDelegate(Uuid);
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBookUI.ABPersonViewControllerDelegate), loc_result) as TELREVIK.iOS.Native.AddressBookUI.ABPersonViewControllerDelegate;
			}
			set
			{
				// Assigning here sets the native delegate directly. The next handler assignment
				// swaps the private delegate back in.
				UP_ABPersonViewController_set_personViewDelegate(Uuid, value != null ? value.Uuid : "");
			}
		}

		/// <summary>
		/// Gets or sets the value for the "shouldShowLinkedPeople" property of the object.
		/// </summary>
        /// <returns>
        /// The shouldShowLinkedPeople property of the ABPersonViewController. Read/write instance.
        /// <para/>UP wrapper for "shouldShowLinkedPeople" or "setShouldShowLinkedPeople:".
		/// <para/>
        /// A bool indicating whether the view should show linked people.
		/// <para/>
		/// If this property is set to false, the container iPhone app is responsible for showing
		/// the contents of the linked contact association. Otherwise, linked contacts will show
		/// as rows on the person detail view.
        /// </returns>
		public virtual Boolean shouldShowLinkedPeople
		{
			get
			{
				return UP_ABPersonViewController_get_shouldShowLinkedPeople(Uuid);
			}
			set
			{
				UP_ABPersonViewController_set_shouldShowLinkedPeople(Uuid, value);
			}
		}

		/// <summary>
		/// A value indicating whether the class implements the given selector.
		/// </summary>
		/// <param name="selectorName">
        /// The string name of the selector.
        /// <para/>
        /// This does not include the '@selector()'. Example: 'doSomethingWithParameter1:parameter2:'.
        /// </param>
        /// <returns>
        /// A value indicating whether the class implements the given selector.
        /// </returns>
		public static Boolean InstancesRespondToSelector(String selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("ABPersonViewController", selectorName);
		}

		/// <summary>
		/// (property, identifier)
		/// <para/>
		/// Called automatically during the transition animation, if the person view controller is
		/// pushed in to a navigation controller.  Otherwise, use this method to initialize the
		/// property and identifier to be highlighted.
		/// <para/>
		/// Calling this method during the transition animation will *not* highlight the item, but when
		/// the view controller appears, the item will be highlighted.
		/// <para/>
		/// Calling it when the view controller is already visible will automatically highlight the item
		/// as well.
		/// </summary>
		/// <param name="property">[property] The property that the user selected.</param>
		/// <param name="identifier">[identifier] The identifier in a multi-value property the user selected.</param>
		public virtual void SetHighlightedItem(System.Int32 property, System.Int32 identifier)
		{
			// Property and identifier are passed through unchanged as 32-bit integers, with no
			// range check on this side.
			UP_ABPersonViewController_setHighlightedItemForProperty_withIdentifier_(Uuid, property, identifier);
		}

		/// <summary>
		/// Null until shouldPerformDefaultActionForPersonHandler is first set.
		/// </summary>
		private _ABPersonViewControllerDelegate _personViewDelegate;
		/// <summary>
		/// Forwards the native default-action query to a stored handler, so callers need not
		/// subclass the delegate.
		/// </summary>
		internal class _ABPersonViewControllerDelegate : TELREVIK.iOS.Native.AddressBookUI.ABPersonViewControllerDelegate
		{
			internal Func<TELREVIK.iOS.Native.AddressBookUI.ABPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, Int32, Int32, Boolean> _ShouldPerformDefaultActionForPersonHandler;
			
			public override Boolean ShouldPerformDefaultActionForPerson(TELREVIK.iOS.Native.AddressBookUI.ABPersonViewController personViewController, TELREVIK.iOS.Native.AddressBook.ABRecord person, Int32 property, Int32 identifier)
			{
				// With no handler set, this answers false, so the default action for a selected
				// value is not performed.
				if(_ShouldPerformDefaultActionForPersonHandler != null)
				{
					return _ShouldPerformDefaultActionForPersonHandler(personViewController, person, property, identifier);
				}
				else
				{
					return false;
				}
			}
		}
	}
	
	/// <summary>
	/// Base for person view delegates. Its single abstract method is registered with the native
	/// side at init.
	/// </summary>
	public abstract class ABPersonViewControllerDelegate : _IosBaseDelegate
	{
		/// <summary>
		/// Keeps the registered delegate instance reachable from this object for as long as it
		/// lives.
		/// </summary>
		private Func<TELREVIK.iOS.Native.AddressBookUI.ABPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, Int32, Int32, Boolean> _personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref;
		
		#region P/Invokes
		[DllImport("__Internal")]
		protected static extern void UP_ABPersonViewControllerDelegate_set__personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler(String objUuid, String value);
		#endregion
		
        /// <summary>
		/// Handler for the `personViewController:shouldPerformDefaultActionForPerson:property:identifier:` method.
		/// <para/>
		/// The person view controller calls this method when a person's "pickable" value
		/// (a name, phone number, email, etc.) has been selected.
		/// <para/>
		/// You can use this method to indicate if the selection should be sent to the
		/// person view controller's delegate.
        /// </summary>
		/// <param name="personViewController">[ABPersonViewController] The person view
		/// controller requesting this information.</param>
		/// <param name="person">[ABRecord] The person (ABRecordRef) displayed.</param>
		/// <param name="property">[property] The property that the user selected.</param>
		/// <param name="identifier">[identifier] The identifier in a multi-value property the user selected.</param>
        /// <returns>
		/// [bool] Return YES to perform the default action. Otherwise, return NO.
        /// </returns>
	 	public abstract Boolean ShouldPerformDefaultActionForPerson(TELREVIK.iOS.Native.AddressBookUI.ABPersonViewController personViewController, TELREVIK.iOS.Native.AddressBook.ABRecord person, Int32 property, Int32 identifier);
		
		static ABPersonViewControllerDelegate()
		{
			if(_PersonalInit._initialized)
			{
			}
		}
		
		/// <summary>
		/// The name passed to the base constructor selects the native class that backs this
		/// delegate.
		/// </summary>
		public ABPersonViewControllerDelegate() : base(_newHelper, "UP_ABPersonViewControllerDelegate")
		{
		}
		
		protected ABPersonViewControllerDelegate(_NewHelper helper, String className) : base(helper, className)
		{
		}
		
		private Func<TELREVIK.iOS.Native.AddressBookUI.ABPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, Int32, Int32, Boolean> _personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler
		{
			set
			{
				// A non-null handler is stored in the callback cache, and the returned id is sent
				// to the native side. Null sends an empty string.
				UP_ABPersonViewControllerDelegate_set__personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler(Uuid, value != null ? _CallbackCache._Add(_set__personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_value_callback, value, this) : "");
			}
		}
		
		/// <summary>
		/// Runs the base setup first, then registers the callback with the native side.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();
			// Assigned before the setter runs, so the kept instance and the registered one are the
			// same.
			_personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref = ShouldPerformDefaultActionForPerson;
			_personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler = _personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref;
		}
		/// <summary>
		/// Static and shared by all instances. The handler and the native arguments, keyed by
		/// parameter name, are supplied by the cache.
		/// </summary>
		private static _CallbackCache.HelperDelegate _set__personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_value_callback = delegate(Delegate _callbackGeneric, Dictionary<String, Object> args)
		{
			var _callback = _callbackGeneric as Func<TELREVIK.iOS.Native.AddressBookUI.ABPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, Int32, Int32, Boolean>;
			// The keys must match the native argument names. A missing key throws, and a
			// non-string value reaches the cache as null.
			var personViewController = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBookUI.ABPersonViewController), args["personViewController"] as String) as TELREVIK.iOS.Native.AddressBookUI.ABPersonViewController;
			var person = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABRecord), args["person"] as String) as TELREVIK.iOS.Native.AddressBook.ABRecord;
			// Convert.ChangeType accepts whatever numeric type arrived. A null or non-numeric
			// value throws.
			var property = (Int32) Convert.ChangeType(args["property"], typeof(Int32));
			var identifier = (Int32) Convert.ChangeType(args["identifier"], typeof(Int32));
			// The answer is serialized and returned to the native caller, so the handler runs
			// synchronously on the calling thread.
			var _result = _Serializer._Serialize(_callback(personViewController, person, property, identifier));
			return _result;
		};
	}
}
