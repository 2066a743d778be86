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
	/// Wraps the native people picker. The three handler members share one private delegate object
	/// that is created on first use and installed as the native delegate.
	/// </summary>
	public class ABPeoplePickerNavigationController : TELREVIK.iOS.Native.UIKit.UINavigationController
	{
		#region P/Invokes
		[DllImport("__Internal")]
		protected static extern String UP_ABPeoplePickerNavigationController_get_addressBook(String objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_ABPeoplePickerNavigationController_set_addressBook(String objUuid, String value);
		[DllImport("__Internal")]
		protected static extern String UP_ABPeoplePickerNavigationController_get_displayedProperties(String objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_ABPeoplePickerNavigationController_set_displayedProperties(String objUuid, String value);
		[DllImport("__Internal")]
		protected static extern String UP_ABPeoplePickerNavigationController_get_peoplePickerDelegate(String objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_ABPeoplePickerNavigationController_set_peoplePickerDelegate(String objUuid, String value);
		#endregion
		
        /// <summary>
        /// Gets or sets the delegate's <see cref="ShouldContinueAfterSelectingPerson"/> method
		/// <para/>
		/// The people picker calls this method after a person is selected in the people list.
		/// <para/>
		/// The person's "picked" value of the person is the first one (in a linear list) of any
		/// selected value in the picker.  If the user selects a person, but doesn't pick a
		/// selectable value (name, phone number, email, etc.), then that value will be `0`.
        /// </summary>
        /// <value>
		/// (peoplePicker) -> shouldContinue
		/// <para/>
		/// A callback that takes:	<para/>
		/// <list type="bullet">
		///		<item>peoplePicker: [<see cref="ABPeoplePickerNavigationController"/>] The people picker
		///		requesting this information.</item>
		///		<item>person: [<see cref="ABRecord"/>] The person that was just selected.</item>
		///	 	<item>shouldContinue: [bool] Return YES if the default action should take place.
		///	 	When picking a property, return NO to cancel the default action.</item>
		/// </list>
		/// </value>
        /// <returns>
		/// (peoplePicker, person) -> shouldContinue
        /// </returns>
		public Func<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, Boolean> shouldContinueAfterSelectingPersonHandler
		{
			// Returns null until a handler has been set through this class. A delegate assigned
			// directly through peoplePickerDelegate is not consulted here.
			get
			{
				if(_peoplePickerDelegate == null)
					return null;
				return _peoplePickerDelegate._ShouldContinueAfterSelectingPersonHandler;
			}
			set
			{
				// The private delegate is created lazily, so a picker that never sets a handler
				// keeps whatever native delegate it already had.
				if(_peoplePickerDelegate == null)
					_peoplePickerDelegate = new ABPeoplePickerNavigationController._ABPeoplePickerNavigationControllerDelegate();
				// Re-installs the private delegate whenever the native side reports a different
				// one. Setting a handler therefore replaces any delegate assigned directly through
				// peoplePickerDelegate.
				if(peoplePickerDelegate != _peoplePickerDelegate)
					peoplePickerDelegate = _peoplePickerDelegate;
				// Only this slot changes. Handlers set earlier for the other callbacks stay on the
				// same delegate object.
				_peoplePickerDelegate._ShouldContinueAfterSelectingPersonHandler = value;
			}
		}
		
        /// <summary>
        /// Gets or sets the delegate's <see cref="ShouldContinueAfterSelectingPersonWithPropertyAndIdentifier"/> method
		/// <para/>
		/// The people picker calls this method if a person is selected in the people list.  If the property
		/// and identifier are different from zero, then the user has selected a "pickable" value, such as a name, phone
		/// number or email.
        /// </summary>
        /// <value>
		/// (peoplePicker, person, property, identifier) -> shouldContinue
		/// <para/>
		/// A callback that takes:	<para/>
		/// <list type="bullet">
		///		<item>peoplePicker: [<see cref="ABPeoplePickerNavigationController"/>] The people picker
		///		requesting this information.</item>
		///		<item>person: [<see cref="ABRecord"/>] The person that was just selected.</item>
		///		<item>property: The property that the user selected.  Could be `0` if none.</item>
		///		<item>identifier: The identifier in a multi-value property the user selected.
		///		Will be `0` if property is not a multi-value property.  See <see
		///		cref="ABMultiValue.identifierAt(Int32)"/></item>
		/// 	<item>shouldContinue: [bool] Return YES if the default action should take place.
		/// 	When picking a property, return NO to cancel the default action.</item>
		/// </list>
		/// </value>
        /// <returns>
		/// (peoplePicker, person, property, identifier) -> shouldContinue
        /// </returns>
		public Func<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, Int32, Int32, Boolean> shouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler
		{
			get
			{
				if(_peoplePickerDelegate == null)
					return null;
				return _peoplePickerDelegate._ShouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler;
			}
			set
			{
				if(_peoplePickerDelegate == null)
					_peoplePickerDelegate = new ABPeoplePickerNavigationController._ABPeoplePickerNavigationControllerDelegate();
				if(peoplePickerDelegate != _peoplePickerDelegate)
					peoplePickerDelegate = _peoplePickerDelegate;
				_peoplePickerDelegate._ShouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler = value;
			}
		}
		
        /// <summary>
        /// An event firing off the delegate's <see cref="DidCancel"/> method
		/// <para/>
		/// The people picker calls this method if user chooses to cancel.
        /// </summary>
		public event EventHandler<EventArgs> DidCancel
		{
			add
			{
				// Subscribing installs the private delegate just as setting a handler does, so the
				// native picker reports cancels to it.
				if(_peoplePickerDelegate == null)
					_peoplePickerDelegate = new ABPeoplePickerNavigationController._ABPeoplePickerNavigationControllerDelegate();
				if(peoplePickerDelegate != _peoplePickerDelegate)
					peoplePickerDelegate = _peoplePickerDelegate;
				_peoplePickerDelegate._DidCancelHandlers += value;
			}
			remove
			{
				// Removing never creates or installs the delegate. Removing before any add does
				// nothing.
				if(_peoplePickerDelegate != null)
					_peoplePickerDelegate._DidCancelHandlers -= value;
			}
		}
		
		/// <summary>
		/// Reading the flag makes _PersonalInit's static initialization run before this type is
		/// used. The empty block is enough for that.
		/// </summary>
		static ABPeoplePickerNavigationController()
		{
			if(_PersonalInit._initialized)
			{
			}
		}

		public ABPeoplePickerNavigationController(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		public ABPeoplePickerNavigationController(_IosBaseClass._NewHelper helper, String uuid) : base(helper)
		{
			_Init("ABPeoplePickerNavigationController", uuid);
		}
		/// <summary>
		/// A new instance of ABPeoplePickerNavigationController
		/// </summary>
		public ABPeoplePickerNavigationController() : base(_newHelper)
		{
			// Asks the native side to allocate and init the object. An empty or null id means no
			// native object was created.
			var uuid = UP_NSObject_alloc_init("ABPeoplePickerNavigationController");

			if (uuid != null && uuid.Length > 0)
			{
				_Init("ABPeoplePickerNavigationController", uuid);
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
        /// The addressBook property of the ABPeoplePickerNavigationController as a :ref:`ABAddressBook <TELREVIK-iOS-Native-AddressBook-ABAddressBook>` object. Read/write instance.
        /// <para/>UP wrapper for "addressBook" or "setAddressBook:".
		/// <para/>
        /// The address book to use for the picker.
		/// <para/>
		/// If nil, then the default (shared) address book is used.
        /// </returns>
		public virtual TELREVIK.iOS.Native.AddressBook.ABAddressBook addressBook
		{
			get
			{
				var loc_result = UP_ABPeoplePickerNavigationController_get_addressBook(Uuid);
				// The native id is resolved through the object cache. The "as" cast yields null if
				// the cache returns another type.
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABAddressBook), loc_result) as TELREVIK.iOS.Native.AddressBook.ABAddressBook;
			}
			set
			{
				// Object ids cross the native boundary as strings, so null is sent as an empty
				// string.
				UP_ABPeoplePickerNavigationController_set_addressBook(Uuid, value != null ? value.Uuid : "");
			}
		}

		/// <summary>
		/// Gets or sets the value for the "displayedProperties" property of the object.
		/// </summary>
        /// <returns>
		/// An Enumerable containing enumerated types
		/// <para/>
        /// The displayedProperties property of the ABPeoplePickerNavigationController as a sequence of enumerated types. Read/write instance.
        /// <para/>UP wrapper for "displayedProperties" or "setDisplayedProperties:".
		/// <para/>
        /// An array of property keys indicating which properties should be displayed and in what order.
		/// <para/>
        /// If nil, displays first and last names.
        /// </returns>
		public virtual System.Object[] displayedProperties
		{
			get
			{
				var loc_result = UP_ABPeoplePickerNavigationController_get_displayedProperties(Uuid);
				// The value comes back serialized. Anything that does not deserialize to an object
				// array reads as null.
				return _Serializer._Deserialize(loc_result) as System.Object[];
			}
			set
			{
				// The array is serialized as a whole, so changing elements of a previously read
				// array has no effect until it is assigned again.
				UP_ABPeoplePickerNavigationController_set_displayedProperties(Uuid, _Serializer._Serialize(value));
			}
		}

		/// <summary>
		/// Gets or sets the value for the "peoplePickerDelegate" property of the object.
		/// </summary>
        /// <returns>
        /// The peoplePickerDelegate property of the ABPeoplePickerNavigationController as a :ref:`ABPeoplePickerNavigationControllerDelegate <TELREVIK-iOS-Native-AddressBookUI-ABPeoplePickerNavigationControllerDelegate>` object. Read/write instance.
        /// <para/>UP wrapper for "peoplePickerDelegate" or "setPeoplePickerDelegate:".
		/// <para/>
        /// The delegate.
        /// </returns>
		public virtual TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationControllerDelegate peoplePickerDelegate
		{
			get
			{
				var loc_result = UP_ABPeoplePickerNavigationController_get_peoplePickerDelegate(Uuid);
				return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationControllerDelegate), loc_result) as TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationControllerDelegate;
			}
			set
			{
				// Assigning here sets the native delegate directly. The next handler set or
				// DidCancel subscription swaps the private delegate back in.
				UP_ABPeoplePickerNavigationController_set_peoplePickerDelegate(Uuid, value != null ? value.Uuid : "");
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
			return NSObject.UP_NSObject_instancesRespondToSelector("ABPeoplePickerNavigationController", selectorName);
		}

		/// <summary>
		/// Null until the first handler set or DidCancel subscription.
		/// </summary>
		private _ABPeoplePickerNavigationControllerDelegate _peoplePickerDelegate;
		/// <summary>
		/// Forwards the native callbacks to the handlers stored on it, so callers can use plain
		/// delegates instead of subclassing.
		/// </summary>
		internal class _ABPeoplePickerNavigationControllerDelegate : TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationControllerDelegate
		{
			internal Func<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, Boolean> _ShouldContinueAfterSelectingPersonHandler;
	        internal Func<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, Int32, Int32, Boolean> _ShouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler;
			internal EventHandler<EventArgs> _DidCancelHandlers;
			
			public override Boolean ShouldContinueAfterSelectingPerson(TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController peoplePicker, TELREVIK.iOS.Native.AddressBook.ABRecord person)
			{
				// With no handler set, this answers false, so the picker does not take its default
				// action after a person is selected.
				if(_ShouldContinueAfterSelectingPersonHandler != null)
				{
					return _ShouldContinueAfterSelectingPersonHandler(peoplePicker, person);
				}
				else
				{
					return false;
				}
			}
			public override Boolean ShouldContinueAfterSelectingPersonWithPropertyAndIdentifier(TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController peoplePicker, TELREVIK.iOS.Native.AddressBook.ABRecord person, Int32 property, Int32 identifier)
			{
				// Also answers false with no handler set, cancelling the default action for a
				// picked property.
				if(_ShouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler != null)
				{
					return _ShouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler(peoplePicker, person, property, identifier);
				}
				else
				{
					return false;
				}
			}
			public override void DidCancel(TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController peoplePicker)
			{
				// Cancel has no return value, so with no subscribers it simply does nothing.
				if(_DidCancelHandlers != null)
				{
					_DidCancelHandlers(peoplePicker, EventArgs.Empty);
				}
			}
		}
	}
	
	/// <summary>
	/// Base for picker delegates. Every abstract method is registered with the native side at init,
	/// so a subclass must implement all three.
	/// </summary>
	public abstract class ABPeoplePickerNavigationControllerDelegate : _IosBaseDelegate
	{
		/// <summary>
		/// These fields keep the registered delegate instances reachable from this object for as
		/// long as it lives.
		/// </summary>
		private Func<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, Boolean> _peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler_ref;
		private Func<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, Int32, Int32, Boolean> _peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler_ref;
		private Action<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController> _peoplePickerNavigationControllerDidCancel__handler_ref;
		
		#region P/Invokes
		[DllImport("__Internal")]
		protected static extern void UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler(String objUuid, String value);
		[DllImport("__Internal")]
		protected static extern void UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler(String objUuid, String value);
		[DllImport("__Internal")]
		protected static extern void UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationControllerDidCancel__handler(String objUuid, String value);
		#endregion
		
        /// <summary>
		/// Handler for the `peoplePickerNavigationControllerShouldContinueAfterSelectingPerson:` method.
		/// <para/>
		/// The people picker calls this method after a person is selected in the people list.
		/// <para/>
		/// The person's "picked" value of the person is the first one (in a linear list) of any
		/// selected value in the picker.  If the user selects a person, but doesn't pick a
		/// selectable value (name, phone number, email, etc.), then that value will be `0`.
        /// </summary>
		/// <param name="peoplePicker">[ABPeoplePickerNavigationController] The people picker requesting this information.</param>
		/// <param name="person">[ABRecord] The person that was just selected.</param>
        /// <returns>
		/// [bool] Return `true` if the default action should take place.  When picking a property, return
		/// `false` to cancel the default action.
        /// </returns>
	 	public abstract Boolean ShouldContinueAfterSelectingPerson(TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController peoplePicker, TELREVIK.iOS.Native.AddressBook.ABRecord person);
	 	
        /// <summary>
		/// Handler for the `peoplePickerNavigationControllerShouldContinueAfterSelectingPerson:property:identifier:` method.
		/// <para/>
		/// The people picker calls this method if a person is selected in the people list.  If the property
		/// and identifier are different from zero, then the user has selected a "pickable" value, such as a name, phone
		/// number or email.
        /// </summary>
		/// <param name="peoplePicker">[ABPeoplePickerNavigationController] The people picker requesting this information.</param>
		/// <param name="person">[ABRecord] The person that was just selected.</param>
		/// <param name="property">[property] The property that the user selected.  Could be `0` if none.</param>
		/// <param name="identifier">[identifier] The identifier in a multi-value property the user selected.
		/// Will be `0` if property is not a multi-value property.  See
		/// <see cref="TELREVIK.iOS.Native.AddressBook.ABMultiValue.identifierAt(Int32)"/></param>
        /// <returns>
		/// [bool] Return `true` if the default action should take place.  When picking a property, return
		/// `false` to cancel the default action.
        /// </returns>
	 	public abstract Boolean ShouldContinueAfterSelectingPersonWithPropertyAndIdentifier(TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController peoplePicker, TELREVIK.iOS.Native.AddressBook.ABRecord person, Int32 property, Int32 identifier);
	 	
        /// <summary>
		/// Handler for the `peoplePickerNavigationControllerDidCancel:` method.
		/// <para/>
		/// The people picker calls this method if user chooses to cancel.
        /// </summary>
		/// <param name="peoplePicker">[ABPeoplePickerNavigationController] The people picker requesting this information.</param>
	 	public abstract void DidCancel(TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController peoplePicker);
		
		static ABPeoplePickerNavigationControllerDelegate()
		{
			if(_PersonalInit._initialized)
			{
			}
		}
		
		/// <summary>
		/// The name passed to the base constructor selects the native class that backs this
		/// delegate.
		/// </summary>
		public ABPeoplePickerNavigationControllerDelegate() : base(_newHelper, "UP_ABPeoplePickerNavigationControllerDelegate")
		{
		}
		
		protected ABPeoplePickerNavigationControllerDelegate(_NewHelper helper, String className) : base(helper, className)
		{
		}
		
		private Func<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, Boolean> _peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler
		{
			set
			{
				// A non-null handler is stored in the callback cache, and the id it returns is
				// sent to the native side. Null sends an empty string instead.
				UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler(Uuid, value != null ? _CallbackCache._Add(_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler_value_callback, value, this) : "");
			}
		}
		private Func<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, Int32, Int32, Boolean> _peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler
		{
			set
			{
				UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler(Uuid, value != null ? _CallbackCache._Add(_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler_value_callback, value, this) : "");
			}
		}
		private Action<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController> _peoplePickerNavigationControllerDidCancel__handler
		{
			set
			{
				UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationControllerDidCancel__handler(Uuid, value != null ? _CallbackCache._Add(_set__peoplePickerNavigationControllerDidCancel__handler_value_callback, value, this) : "");
			}
		}
		
		/// <summary>
		/// Runs the base setup first, then registers each callback with the native side.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();
			// Each ref is assigned before its setter runs, so the instance kept in the field is
			// the same one that was registered.
			_peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler_ref = ShouldContinueAfterSelectingPerson;
			_peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler = _peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler_ref;
			_peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler_ref = ShouldContinueAfterSelectingPersonWithPropertyAndIdentifier;
			_peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler = _peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler_ref;
			_peoplePickerNavigationControllerDidCancel__handler_ref = DidCancel;
			_peoplePickerNavigationControllerDidCancel__handler = _peoplePickerNavigationControllerDidCancel__handler_ref;
		}
		/// <summary>
		/// Static and shared by all instances. The cache passes in the handler to call, together
		/// with the native arguments keyed by parameter name.
		/// </summary>
		private static _CallbackCache.HelperDelegate _set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler_value_callback = delegate(Delegate _callbackGeneric, Dictionary<String, Object> args)
		{
			var _callback = _callbackGeneric as Func<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, Boolean>;
			// The keys must match the native argument names. A missing key throws, and a
			// non-string value reaches the cache as null.
			var peoplePicker = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController), args["peoplePicker"] as String) as TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController;
			var person = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABRecord), args["person"] as String) as TELREVIK.iOS.Native.AddressBook.ABRecord;
			// The bool answer is serialized and returned to the native caller, so this callback
			// must run on the calling thread.
			var _result = _Serializer._Serialize(_callback(peoplePicker, person));
			return _result;
		};
		private static _CallbackCache.HelperDelegate _set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler_value_callback = delegate(Delegate _callbackGeneric, Dictionary<String, Object> args)
		{
			var _callback = _callbackGeneric as Func<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, Int32, Int32, Boolean>;
			var peoplePicker = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController), args["peoplePicker"] as String) as TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController;
			var person = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABRecord), args["person"] as String) as TELREVIK.iOS.Native.AddressBook.ABRecord;
			// Convert.ChangeType accepts whatever numeric type the arguments arrived as. A null or
			// non-numeric value throws.
			var property = (Int32) Convert.ChangeType(args["property"], typeof(Int32));
			var identifier = (Int32) Convert.ChangeType(args["identifier"], typeof(Int32));
			var _result = _Serializer._Serialize(_callback(peoplePicker, person, property, identifier));
			return _result;
		};
		private static _CallbackCache.HelperDelegate _set__peoplePickerNavigationControllerDidCancel__handler_value_callback = delegate(Delegate _callbackGeneric, Dictionary<String, Object> args)
		{
			// Cancel is moved to the main thread. Its handler runs later, not during the native
			// call.
			CoreXT.RunOnMainThread(() => {
				var _callback = _callbackGeneric as Action<TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController>;
				var peoplePicker = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController), args["peoplePicker"] as String) as TELREVIK.iOS.Native.AddressBookUI.ABPeoplePickerNavigationController;
				_callback(peoplePicker);
			});
			// Nothing is awaited, so null is returned at once, before the handler has run.
			return null;
		};
	}
}
