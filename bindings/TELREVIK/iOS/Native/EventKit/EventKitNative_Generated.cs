using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.EventKit;
using TELREVIK.iOS.Native.EventKitUI;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.EventKit
{
  /// <summary>
  /// Wrapper for the native structured location. Every property reads or writes through the native
  /// object identified by Uuid, so nothing is cached on the managed side.
  /// </summary>
  public class EKStructuredLocation : EKObject
  {
    /************* Static getters / setters / methods *************/
    static EKStructuredLocation () {
      // The empty branch does nothing itself. Reading the field is what makes _PersonalInit
      // initialize before this type is used, so the statement cannot be dropped as dead code.
      if (_PersonalInit._initialized) {
      }
    }

    [DllImport ("__Internal", EntryPoint="UP_EKStructuredLocation_locationWithTitle_")]
    protected extern static string UP_EKStructuredLocation_locationWithTitle_ (string title);
    [DllImport ("__Internal", EntryPoint="UP_EKStructuredLocation_get_geoLocation")]
    protected extern static string UP_EKStructuredLocation_get_geoLocation (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKStructuredLocation_set_geoLocation")]
    protected extern static void UP_EKStructuredLocation_set_geoLocation (string objUuid, string value);
    [DllImport ("__Internal", EntryPoint="UP_EKStructuredLocation_get_radius")]
    protected extern static double UP_EKStructuredLocation_get_radius (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKStructuredLocation_set_radius")]
    protected extern static void UP_EKStructuredLocation_set_radius (string objUuid, double value);
    [DllImport ("__Internal", EntryPoint="UP_EKStructuredLocation_get_title")]
    protected extern static string UP_EKStructuredLocation_get_title (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKStructuredLocation_set_title")]
    protected extern static void UP_EKStructuredLocation_set_title (string objUuid, string value);


    /************* Instance constructors *************/
    public EKStructuredLocation (
        _IosBaseClass._NewHelper helper)
        : base (helper)
    {
    }
    public EKStructuredLocation (
        _IosBaseClass._NewHelper helper,
        string uuid)
        : base (helper)
    {
      // Wraps a native object that already exists under this uuid. No allocation happens on this
      // path.
      _Init ("EKStructuredLocation", uuid);
    }

    public EKStructuredLocation (
        )
        : base (_IosBaseClass._newHelper)
    {
      // Must allocate native memory for new instances
      var uuid = _IosBaseClass.UP_NSObject_alloc_init ("EKStructuredLocation");
      // A null or empty uuid means native allocation failed. The wrapper is then left with a null
      // _uuid rather than throwing.
      if (uuid != null && uuid.Length > 0) {
        // Allocated
        _Init ("EKStructuredLocation", uuid);
      } else {
        // Must emulate the behavior of EKObject's _Init, which does this for us
        _uuid = null;
      }
    }

    public static bool ClassExists
    {
      get {
        // Reports whether the native class is available by asking whether its instances respond to
        // init.
        return InstancesRespondToSelector ("init");
      }
    }

    /************* Instance properties *************/
    /// <summary>
    /// @property geoLocation
    /// @var _IosBaseClass::Uuid
    /// @brief CLLocation object that corresponds to the structured location; may be null.
    /// @details $ Uuid = thisObjUuid; $ Uuid = [thisObj geoLocation]; _ManagedObjectCache_GetOrCreateFromUuid(Uuid)
    /// </summary>
    public virtual TELREVIK.iOS.Native.CoreLocation.CLLocation geoLocation {
      get {
        var _automatic = UP_EKStructuredLocation_get_geoLocation (Uuid);
        // The as cast yields null when the cache returns something that is not a CLLocation.
        return (_ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocation), _automatic) as TELREVIK.iOS.Native.CoreLocation.CLLocation);
      }
      set {
        // Null is sent as an empty string. Every object-valued setter in this file follows the
        // same convention.
        UP_EKStructuredLocation_set_geoLocation (Uuid, value != null ? (((_IosBaseClass)value).Uuid) : "");
      }
    }

    /// <summary>
    /// @property radius
    /// @var double
    /// @brief Accuracy of the location as a radius, measured in meters.
    /// @details $ retval = thisObjUuid; $ retval = [thisObj radius]; return retval;
    /// </summary>
    public virtual double radius {
      get {
        return UP_EKStructuredLocation_get_radius (Uuid);
      }
      set {
        UP_EKStructuredLocation_set_radius (Uuid, value);
      }
    }

    /// <summary>
    /// @property title
    /// @var string
    /// @brief Address or contact name corresponding to the location, if available.
    /// @details $ retval = thisObjUuid; $ retval = [thisObj title]; return retval;
    /// </summary>
    public virtual string title {
      get {
        return UP_EKStructuredLocation_get_title (Uuid);
      }
      set {
        UP_EKStructuredLocation_set_title (Uuid, value);
      }
    }


    /************* Static methods *************/
    /// @brief This method is analogous to the methods in NSObject that check for available UIViewController/UIView methods, but for native functions.
    ///  @param selectorName The name of the method to check for. If included, a ':' is interpreted as denoting the method as taking one argument of the appropriate type. Examples include "delegate", "exitFullScreenModeAnimated:", and "network:didSomethingWithData:".
    public static bool InstancesRespondToSelector(string selectorName) {
      return NSObject.UP_NSObject_instancesRespondToSelector("EKStructuredLocation", selectorName);
    }
    /// @property locationWithTitle_
    /// @brief returns: EKStructuredLocation *
    /// @param title string
    public static EKStructuredLocation Location (
        string title)
    {
      // The title goes straight to the native factory. The result is wrapped through the object
      // cache, and the as cast gives null if the wrapped object is not an EKStructuredLocation.
      var _automatic = UP_EKStructuredLocation_locationWithTitle_ (title);
      return (_ObjectCache._Create(typeof(EKStructuredLocation), _automatic) as EKStructuredLocation);
    }
  }
}

namespace TELREVIK.iOS.Native.EventKitUI
{
  /// <summary>
  /// Wraps the native calendar chooser. DidCancel, DidFinish and SelectionDidChange share one
  /// private delegate object, which is installed as Delegate on the first subscription to any of
  /// them.
  /// </summary>
  public class EKCalendarChooser : UIViewController
  {
    /// <summary>
    /// @name Delegate callbacks
    /// @{
    /// @brief Provides event-like interface to the calendarChooserDidCancel: delegate call; unregistered when the wrapped object is deallocated.
    /// @see _IosBaseDelegate::_CallbackCache
    /// </summary>
    public event EventHandler<EventArgs> DidCancel
    {
      add {
        // The private delegate is created once per chooser and reused by all three events.
        if (_Delegate == null) {
          _Delegate = new _EKCalendarChooserDelegate ();
        }
        // If some other delegate was assigned to Delegate, subscribing replaces it on the native
        // side, and that delegate stops receiving chooser calls.
        if (Delegate != _Delegate) {
          Delegate = _Delegate;
        }
        // Ordinary multicast combine: adding the same handler twice makes it fire twice per call,
        // and removing it once leaves one copy.
        _Delegate._DidCancelHandlers += value;
      }
      // Removing never detaches the private delegate from the native chooser, even after the last
      // handler goes. Later calls reach the null checks in _EKCalendarChooserDelegate and do
      // nothing.
      remove {
        // Removing before any handler was ever added is a no-op.
        if (_Delegate != null) {
          _Delegate._DidCancelHandlers -= value;
        }
      }
    }

    /// @}
    /// <summary>
    /// @name Delegate callbacks
    /// @{
    /// @brief Provides event-like interface to the calendarChooserDidFinish: delegate call; unregistered when the wrapped object is deallocated.
    /// @see _IosBaseDelegate::_CallbackCache
    /// </summary>
    public event EventHandler<EventArgs> DidFinish
    {
      add {
        if (_Delegate == null) {
          _Delegate = new _EKCalendarChooserDelegate ();
        }
        if (Delegate != _Delegate) {
          Delegate = _Delegate;
        }
        _Delegate._DidFinishHandlers += value;
      }
      remove {
        if (_Delegate != null) {
          _Delegate._DidFinishHandlers -= value;
        }
      }
    }

    /// @}
    /// <summary>
    /// @name Delegate callbacks
    /// @{
    /// @brief Provides event-like interface to the calendarChooserSelectionDidChange: delegate call; unregistered when the wrapped object is deallocated.
    /// @see _IosBaseDelegate::_CallbackCache
    /// </summary>
    public event EventHandler<EventArgs> SelectionDidChange
    {
      add {
        if (_Delegate == null) {
          _Delegate = new _EKCalendarChooserDelegate ();
        }
        if (Delegate != _Delegate) {
          Delegate = _Delegate;
        }
        _Delegate._SelectionDidChangeHandlers += value;
      }
      remove {
        if (_Delegate != null) {
          _Delegate._SelectionDidChangeHandlers -= value;
        }
      }
    }

    /// @}


    /************* Private handlers *************/
    // Used to bind event handlers
    private _EKCalendarChooserDelegate _Delegate = null;

    /************* Static getters / setters / methods *************/
    static EKCalendarChooser () {
      if (_PersonalInit._initialized) {
      }
    }

    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_get_delegate")]
    protected extern static string UP_EKCalendarChooser_get_delegate (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_set_delegate")]
    protected extern static void UP_EKCalendarChooser_set_delegate (string objUuid, string value);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_get_selectedCalendars")]
    protected extern static string UP_EKCalendarChooser_get_selectedCalendars (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_set_selectedCalendars")]
    protected extern static void UP_EKCalendarChooser_set_selectedCalendars (string objUuid, string value);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_get_selectionStyle")]
    protected extern static int UP_EKCalendarChooser_get_selectionStyle (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_get_showsCancelButton")]
    protected extern static bool UP_EKCalendarChooser_get_showsCancelButton (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_set_showsCancelButton")]
    protected extern static void UP_EKCalendarChooser_set_showsCancelButton (string objUuid, bool value);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_get_showsDoneButton")]
    protected extern static bool UP_EKCalendarChooser_get_showsDoneButton (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_set_showsDoneButton")]
    protected extern static void UP_EKCalendarChooser_set_showsDoneButton (string objUuid, bool value);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_entityType_eventStore_")]
    protected extern static string UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_entityType_eventStore_ (string className, int style, int displayStyle, int entityType, string eventStore);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_eventStore_")]
    protected extern static string UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_eventStore_ (string className, int selectionStyle, int displayStyle, string eventStore);


    /************* Instance constructors *************/
    public EKCalendarChooser (
        _IosBaseClass._NewHelper helper)
        : base (helper)
    {
    }
    public EKCalendarChooser (
        _IosBaseClass._NewHelper helper,
        string uuid)
        : base (helper)
    {
      _Init ("EKCalendarChooser", uuid);
    }

    public EKCalendarChooser (
        )
        : base (_IosBaseClass._newHelper)
    {
      // Must allocate native memory for new instances
      var uuid = _IosBaseClass.UP_NSObject_alloc_init ("EKCalendarChooser");
      if (uuid != null && uuid.Length > 0) {
        // Allocated
        _Init ("EKCalendarChooser", uuid);
      } else {
        // Must emulate the behavior of the base class's _Init, which does this for us
        _uuid = null;
      }
    }

    public static bool ClassExists
    {
      get {
        return InstancesRespondToSelector ("init");
      }
    }

    /************* Instance properties *************/
    /// <summary>
    /// @property delegate
    /// @var _IosBaseClass::Uuid
    /// @brief A delegate object that implements the methods of the EKCalendarChooserDelegate protocol.
    /// @details $ Uuid = thisObjUuid; $ Uuid = [thisObj delegate]; _ManagedObjectCache_GetOrCreateFromUuid(Uuid)
    /// </summary>
    public virtual EKCalendarChooserDelegate Delegate {
      get {
        var _automatic = UP_EKCalendarChooser_get_delegate (Uuid);
        return (_ObjectCache._Create(typeof(EKCalendarChooserDelegate), _automatic) as EKCalendarChooserDelegate);
      }
      set {
        UP_EKCalendarChooser_set_delegate (Uuid, value != null ? (((_IosBaseClass)value).Uuid) : "");
      }
    }

    /// <summary>
    /// @property selectedCalendars
    /// @var object[]
    /// @brief Manage the selected calendars.
    /// @details $ bytes = thisObjUuid; $ bytes = [thisObj selectedCalendars]; [NSKeyedArchiver archivedDataWithRootObject: bytes]
    /// </summary>
    public virtual object[] selectedCalendars {
      get {
        // The native value arrives serialized. If it does not deserialize to object[], the as cast
        // makes the getter return null instead of throwing.
        return (_Serializer._Deserialize(UP_EKCalendarChooser_get_selectedCalendars (Uuid)) as object[]);
      }
      set {
        UP_EKCalendarChooser_set_selectedCalendars (Uuid, _Serializer._Serialize(value));
      }
    }

    /// <summary>
    /// @property selectionStyle
    /// @var EKCalendarChooserSelectionStyle
    /// @brief The selection style of the calendar chooser.
    /// @details $ retval = thisObjUuid; $ retval = [thisObj selectionStyle]; return retval;
    /// </summary>
    public virtual EKCalendarChooserSelectionStyle selectionStyle {
      get {
        // Casting the native int to the enum does no range check, so a value with no named member
        // comes through unchanged.
        return (EKCalendarChooserSelectionStyle) UP_EKCalendarChooser_get_selectionStyle (Uuid);
      }
    }

    /// <summary>
    /// @property showsCancelButton
    /// @var bool
    /// @brief Whether or not a Cancel button is shown.
    /// @details $ retval = thisObjUuid; $ retval = [thisObj showsCancelButton]; return retval;
    /// </summary>
    public virtual bool showsCancelButton {
      get {
        return UP_EKCalendarChooser_get_showsCancelButton (Uuid);
      }
      set {
        UP_EKCalendarChooser_set_showsCancelButton (Uuid, value);
      }
    }

    /// <summary>
    /// @property showsDoneButton
    /// @var bool
    /// @brief Whether or not a Done button is shown.
    /// @details $ retval = thisObjUuid; $ retval = [thisObj showsDoneButton]; return retval;
    /// </summary>
    public virtual bool showsDoneButton {
      get {
        return UP_EKCalendarChooser_get_showsDoneButton (Uuid);
      }
      set {
        UP_EKCalendarChooser_set_showsDoneButton (Uuid, value);
      }
    }


    /************* Static methods *************/
    /// @brief This method is analogous to the methods in NSObject that check for available UIViewController/UIView methods, but for native functions.
    ///  @param selectorName The name of the method to check for. If included, a ':' is interpreted as denoting the method as taking one argument of the appropriate type. Examples include "delegate", "exitFullScreenModeAnimated:", and "network:didSomethingWithData:".
    public static bool InstancesRespondToSelector(string selectorName) {
      return NSObject.UP_NSObject_instancesRespondToSelector("EKCalendarChooser", selectorName);
    }
    /// <summary>
    /// @property alloc_initWithSelectionStyle_displayStyle_entityType_eventStore_
    /// @var _IosBaseClass::_NewHelper
    /// @brief returns: EKCalendarChooser *; selectionStyle: EKCalendarChooserSelectionStyle; displayStyle: EKCalendarChooserDisplayStyle; entityType: EKEntityType; eventStore: EKEventStore *
    /// @param style EKCalendarChooserSelectionStyle
    /// @param displayStyle EKCalendarChooserDisplayStyle
    /// @param entityType EKEntityType
    /// @param eventStore EKEventStore
    /// </summary>
    public EKCalendarChooser (EKCalendarChooserSelectionStyle style, EKCalendarChooserDisplayStyle displayStyle, TELREVIK.iOS.Native.EventKit.EKEntityType entityType, TELREVIK.iOS.Native.EventKit.EKEventStore eventStore)
        : base (_IosBaseClass._newHelper)
    {
      // Enums cross to native code as their int values, so their numeric values must match the
      // native constants. A null eventStore is sent as an empty string.
      var uuid = UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_entityType_eventStore_ ("EKCalendarChooser", (int)style, (int)displayStyle, (int)entityType, eventStore != null ? (((_IosBaseClass)eventStore).Uuid) : "");
      // Same failure handling as the parameterless constructor: an empty result leaves _uuid null
      // instead of throwing.
      if (uuid != null && uuid.Length > 0) {
        _Init ("EKCalendarChooser", uuid);
      } else {
        // Must emulate the behavior of the base class's _Init, which does this for us
        _uuid = null;
      }
    }

    /// <summary>
    /// @property alloc_initWithSelectionStyle_displayStyle_eventStore_
    /// @var _IosBaseClass::_NewHelper
    /// @brief returns: EKCalendarChooser *; selectionStyle: EKCalendarChooserSelectionStyle; displayStyle: EKCalendarChooserDisplayStyle; eventStore: EKEventStore *
    /// @param selectionStyle EKCalendarChooserSelectionStyle
    /// @param displayStyle EKCalendarChooserDisplayStyle
    /// @param eventStore EKEventStore
    /// </summary>
    public EKCalendarChooser (EKCalendarChooserSelectionStyle selectionStyle, EKCalendarChooserDisplayStyle displayStyle, TELREVIK.iOS.Native.EventKit.EKEventStore eventStore)
        : base (_IosBaseClass._newHelper)
    {
      // Same marshalling as the four-argument constructor, minus the entity type.
      var uuid = UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_eventStore_ ("EKCalendarChooser", (int)selectionStyle, (int)displayStyle, eventStore != null ? (((_IosBaseClass)eventStore).Uuid) : "");
      if (uuid != null && uuid.Length > 0) {
        _Init ("EKCalendarChooser", uuid);
      } else {
        // Must emulate the behavior of the base class's _Init, which does this for us
        _uuid = null;
      }
    }

    /************* Private class *************/
    // This defines the what the (hopefully) native CallDelegateMethod method is called with
    // This class needs to deal with translating messages from native code to call expected methods
    // See _IosBaseDelegate.cs for some simple examples and _CallbackCache for how the intermediate callbacks are handled
    internal class _EKCalendarChooserDelegate : EKCalendarChooserDelegate
    {
      /// <summary>
      /// Each field stays null until a handler is added, and goes back to null once every handler
      /// is removed.
      /// </summary>
      internal EventHandler<EventArgs> _DidCancelHandlers;
      internal EventHandler<EventArgs> _DidFinishHandlers;
      internal EventHandler<EventArgs> _SelectionDidChangeHandlers;

      /// <summary>
      /// This subclass overrides all three callbacks, so the registration in
      /// EKCalendarChooserDelegate._InitImplementedMethods lists every selector for it. The null
      /// checks in each override make a call with no subscribers harmless.
      /// </summary>
      public _EKCalendarChooserDelegate()
          : base()
      {
      }
      public override void DidCancel (TELREVIK.iOS.Native.EventKitUI.EKCalendarChooser calendarChooser)
      {
        if (_DidCancelHandlers != null) {
          // The sender passed to handlers is the chooser from the native call, not this delegate
          // object.
          _DidCancelHandlers (calendarChooser, EventArgs.Empty);
        }
      }
      public override void DidFinish (TELREVIK.iOS.Native.EventKitUI.EKCalendarChooser calendarChooser)
      {
        if (_DidFinishHandlers != null) {
          _DidFinishHandlers (calendarChooser, EventArgs.Empty);
        }
      }
      public override void SelectionDidChange (TELREVIK.iOS.Native.EventKitUI.EKCalendarChooser calendarChooser)
      {
        if (_SelectionDidChangeHandlers != null) {
          _SelectionDidChangeHandlers (calendarChooser, EventArgs.Empty);
        }
      }
    } // _EKCalendarChooserDelegate
  }
}

namespace TELREVIK.iOS.Native.EventKitUI
{
  /// <summary>
  /// Managed base for the chooser delegate protocol. The three virtual methods are empty. A
  /// subclass overrides the ones it needs, and only those are announced to native code.
  /// </summary>
  public class EKCalendarChooserDelegate : _IosBaseDelegate
  {
    /************* Optional selectors that must be cached from the dynamically bound methods *************/
    private Action<EKCalendarChooser> _calendarChooserDidCancel__handler_ref;
    private Action<EKCalendarChooser> _calendarChooserDidFinish__handler_ref;
    private Action<EKCalendarChooser> _calendarChooserSelectionDidChange__handler_ref;

    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooserDelegate_set__calendarChooserDidCancel__handler")]
    protected extern static void UP_EKCalendarChooserDelegate_set__calendarChooserDidCancel__handler (string objUuid, string value);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooserDelegate_set__calendarChooserDidFinish__handler")]
    protected extern static void UP_EKCalendarChooserDelegate_set__calendarChooserDidFinish__handler (string objUuid, string value);
    [DllImport ("__Internal", EntryPoint="UP_EKCalendarChooserDelegate_set__calendarChooserSelectionDidChange__handler")]
    protected extern static void UP_EKCalendarChooserDelegate_set__calendarChooserSelectionDidChange__handler (string objUuid, string value);

    // Setters
    private Action<EKCalendarChooser> _calendarChooserDidCancel__handler {
      set {
        // A non-null handler is stored in _CallbackCache together with the static trampoline and
        // this instance, and the returned key is what native code receives. Null sends an empty
        // string instead.
        UP_EKCalendarChooserDelegate_set__calendarChooserDidCancel__handler (Uuid, value != null ? _CallbackCache._Add(_set__calendarChooserDidCancel__handler_value_callback, value, this) : "");
      }
    }
    private Action<EKCalendarChooser> _calendarChooserDidFinish__handler {
      set {
        UP_EKCalendarChooserDelegate_set__calendarChooserDidFinish__handler (Uuid, value != null ? _CallbackCache._Add(_set__calendarChooserDidFinish__handler_value_callback, value, this) : "");
      }
    }
    private Action<EKCalendarChooser> _calendarChooserSelectionDidChange__handler {
      set {
        UP_EKCalendarChooserDelegate_set__calendarChooserSelectionDidChange__handler (Uuid, value != null ? _CallbackCache._Add(_set__calendarChooserSelectionDidChange__handler_value_callback, value, this) : "");
      }
    }
    /************* Static getters / setters / methods *************/
    static EKCalendarChooserDelegate () {
      if (_PersonalInit._initialized) {
      }
    }


    /// <summary>
    /// Base registration runs first. The override test compares against EKCalendarChooserDelegate
    /// itself, not against the runtime type, so an override anywhere further down the hierarchy
    /// still counts.
    /// </summary>
    protected override void _InitImplementedMethods() {
      base._InitImplementedMethods();
      // Optional selectors must be bound once, at construction; these handlers tell the native code what handlers are available
      Type thisClass = typeof(EKCalendarChooserDelegate);
      // Selector names keep the trailing ':' because each callback takes the chooser as its one
      // argument.
      List<string> strSelectors = new List<string>();
      // Binding and registration for: _calendarChooserDidCancel__handler(_ref)  Derived class: DidCancel
      if (new Action<EKCalendarChooser>(DidCancel).Method.DeclaringType != thisClass) {
        // The field keeps the bound delegate referenced for as long as this object lives,
        // alongside the copy the setter on the next line hands to the callback cache.
        _calendarChooserDidCancel__handler_ref = new Action<EKCalendarChooser>(DidCancel);
        _calendarChooserDidCancel__handler = _calendarChooserDidCancel__handler_ref;
        strSelectors.Add("calendarChooserDidCancel:");
      }
      // Binding and registration for: _calendarChooserDidFinish__handler(_ref)  Derived class: DidFinish
      if (new Action<EKCalendarChooser>(DidFinish).Method.DeclaringType != thisClass) {
        _calendarChooserDidFinish__handler_ref = new Action<EKCalendarChooser>(DidFinish);
        _calendarChooserDidFinish__handler = _calendarChooserDidFinish__handler_ref;
        strSelectors.Add("calendarChooserDidFinish:");
      }
      // Binding and registration for: _calendarChooserSelectionDidChange__handler(_ref)  Derived class: SelectionDidChange
      if (new Action<EKCalendarChooser>(SelectionDidChange).Method.DeclaringType != thisClass) {
        _calendarChooserSelectionDidChange__handler_ref = new Action<EKCalendarChooser>(SelectionDidChange);
        _calendarChooserSelectionDidChange__handler = _calendarChooserSelectionDidChange__handler_ref;
        strSelectors.Add("calendarChooserSelectionDidChange:");
      }
      // Must register optional selects at object construction
      if (strSelectors.Count > 0) {
        _IosBaseDelegate.UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(strSelectors));
      }
    }

    /// <summary>
    /// The native class name passed here selects which native protocol object backs this delegate.
    /// The protected constructor lets a subclass supply a different one.
    /// </summary>
    public EKCalendarChooserDelegate ()
    : base(_IosBaseClass._newHelper, "UP_EKCalendarChooserDelegate") {
    }
    protected EKCalendarChooserDelegate(_IosBaseClass._NewHelper helper, string className)
    : base(helper, className) {
    }

    // Call-through and mock handlers for: _calendarChooserDidCancel__handler
    // Declared as: EKCalendarChooser calendarChooser
    // Derived instance method name: DidCancel
    public virtual void DidCancel (EKCalendarChooser calendarChooser) {
      // Empty implementation to make derived class simple
      // This handler should be overridden
    }

    // Call-through and mock handlers for: _calendarChooserDidFinish__handler
    // Declared as: EKCalendarChooser calendarChooser
    // Derived instance method name: DidFinish
    public virtual void DidFinish (EKCalendarChooser calendarChooser) {
      // Empty implementation to make derived class simple
      // This handler should be overridden
    }

    // Call-through and mock handlers for: _calendarChooserSelectionDidChange__handler
    // Declared as: EKCalendarChooser calendarChooser
    // Derived instance method name: SelectionDidChange
    public virtual void SelectionDidChange (EKCalendarChooser calendarChooser) {
      // Empty implementation to make derived class simple
      // This handler should be overridden
    }

    // Call-through and mock handlers
    // Declared as: EKCalendarChooser calendarChooser
    // Derived instance method name: DidCancel
    private static object _set__calendarChooserDidCancel__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
      // The handler is not called directly. It is passed to CoreXT.RunOnMainThread, and this
      // method returns null without a value from the handler, so the native caller never gets a
      // result back.
      CoreXT.RunOnMainThread(() => {
        // _callbackGeneric must be an Action<EKCalendarChooser>. Any other delegate type becomes
        // null here, and the call below then throws NullReferenceException.
        Action<EKCalendarChooser> _callback = _callbackGeneric as Action<EKCalendarChooser>;
        // The dictionary indexer throws KeyNotFoundException if the native arguments lack
        // "calendarChooser". A value that is not a string reaches _Create as null through the as
        // cast.
        EKCalendarChooser calendarChooser = _ObjectCache._Create(typeof(EKCalendarChooser), args["calendarChooser"] as string) as EKCalendarChooser;
        _callback(
          calendarChooser
        );
      });
      return null;
    } // _set__calendarChooserDidCancel__handler_value_callback

    // Call-through and mock handlers
    // Declared as: EKCalendarChooser calendarChooser
    // Derived instance method name: DidFinish
    private static object _set__calendarChooserDidFinish__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
      // Same trampoline pattern as the DidCancel callback, with the same argument key.
      CoreXT.RunOnMainThread(() => {
        Action<EKCalendarChooser> _callback = _callbackGeneric as Action<EKCalendarChooser>;
        EKCalendarChooser calendarChooser = _ObjectCache._Create(typeof(EKCalendarChooser), args["calendarChooser"] as string) as EKCalendarChooser;
        _callback(
          calendarChooser
        );
      });
      return null;
    } // _set__calendarChooserDidFinish__handler_value_callback

    // Call-through and mock handlers
    // Declared as: EKCalendarChooser calendarChooser
    // Derived instance method name: SelectionDidChange
    private static object _set__calendarChooserSelectionDidChange__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
      // Same trampoline pattern as the DidCancel callback, with the same argument key.
      CoreXT.RunOnMainThread(() => {
        Action<EKCalendarChooser> _callback = _callbackGeneric as Action<EKCalendarChooser>;
        EKCalendarChooser calendarChooser = _ObjectCache._Create(typeof(EKCalendarChooser), args["calendarChooser"] as string) as EKCalendarChooser;
        _callback(
          calendarChooser
        );
      });
      return null;
    } // _set__calendarChooserSelectionDidChange__handler_value_callback
  }
}

namespace TELREVIK.iOS.Native.EventKitUI
{
  /// <summary>
  /// Wraps the native event editor. DidComplete and defaultCalendarForNewEventsHandler both go
  /// through one private delegate, which becomes editViewDelegate the first time either is used.
  /// </summary>
  public class EKEventEditViewController : UINavigationController
  {
    /// <summary>
    /// @name Delegated Events
    /// @{
    /// @brief C#-style event handlers for delegate-fired events.
    /// @detail The C#-style event has a strongly-typed EventHandler signature.
    /// @see _IosBaseDelegate
    /// </summary>
    public event EventHandler<DidCompleteEventArgs> DidComplete
    {
      add {
        if (_editViewDelegate == null) {
          _editViewDelegate = new _EKEventEditViewDelegate ();
        }
        // Replaces any editViewDelegate set earlier, as subscribing does in EKCalendarChooser.
        if (editViewDelegate != _editViewDelegate) {
          editViewDelegate = _editViewDelegate;
        }
        _editViewDelegate._DidCompleteHandlers += value;
      }
      // Removal leaves the private delegate installed natively. Later completions reach the null
      // check and are ignored.
      remove {
        if (_editViewDelegate != null) {
          _editViewDelegate._DidCompleteHandlers -= value;
        }
      }
    }

    /// @}
    public Func<EKEventEditViewController, TELREVIK.iOS.Native.EventKit.EKCalendar> defaultCalendarForNewEventsHandler
    {
      get {
        // Reading the handler never creates or installs the private delegate. Before any set or
        // subscription it returns null.
        if (_editViewDelegate == null) {
          return null;
        }
        return _editViewDelegate._DefaultCalendarForNewEventsHandler;
      }
      // Even assigning null creates and installs the private delegate, replacing any other
      // editViewDelegate.
      set {
        if (_editViewDelegate == null) {
          _editViewDelegate = new _EKEventEditViewDelegate ();
        }
        if (editViewDelegate != _editViewDelegate) {
          editViewDelegate = _editViewDelegate;
        }
        _editViewDelegate._DefaultCalendarForNewEventsHandler = value;
      }
    }


    /************* Private handlers *************/
    // Used to bind event handlers
    private _EKEventEditViewDelegate _editViewDelegate = null;

    /************* Static getters / setters / methods *************/
    static EKEventEditViewController () {
      if (_PersonalInit._initialized) {
      }
    }

    [DllImport ("__Internal", EntryPoint="UP_EKEventEditViewController_get_editViewDelegate")]
    protected extern static string UP_EKEventEditViewController_get_editViewDelegate (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKEventEditViewController_set_editViewDelegate")]
    protected extern static void UP_EKEventEditViewController_set_editViewDelegate (string objUuid, string value);
    [DllImport ("__Internal", EntryPoint="UP_EKEventEditViewController_get_event")]
    protected extern static string UP_EKEventEditViewController_get_event (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKEventEditViewController_set_event")]
    protected extern static void UP_EKEventEditViewController_set_event (string objUuid, string value);
    [DllImport ("__Internal", EntryPoint="UP_EKEventEditViewController_get_eventStore")]
    protected extern static string UP_EKEventEditViewController_get_eventStore (string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_EKEventEditViewController_set_eventStore")]
    protected extern static void UP_EKEventEditViewController_set_eventStore (string objUuid, string value);

    [DllImport ("__Internal", EntryPoint="UP_EKEventEditViewController_cancelEditing")]
    protected extern static void UP_EKEventEditViewController_cancelEditing (string objUuid);

    /************* Instance constructors *************/
    public EKEventEditViewController (
        _IosBaseClass._NewHelper helper)
        : base (helper)
    {
    }
    public EKEventEditViewController (
        _IosBaseClass._NewHelper helper,
        string uuid)
        : base (helper)
    {
      _Init ("EKEventEditViewController", uuid);
    }

    public EKEventEditViewController (
        )
        : base (_IosBaseClass._newHelper)
    {
      // Must allocate native memory for new instances
      var uuid = _IosBaseClass.UP_NSObject_alloc_init ("EKEventEditViewController");
      if (uuid != null && uuid.Length > 0) {
        // Allocated
        _Init ("EKEventEditViewController", uuid);
      } else {
        // Must emulate the behavior of the base class's _Init, which does this for us
        _uuid = null;
      }
    }

    public static bool ClassExists
    {
      get {
        return InstancesRespondToSelector ("init");
      }
    }

    /************* Instance properties *************/
    /// <summary>
    /// @property editViewDelegate
    /// @var _IosBaseClass::Uuid
    /// @brief @brief A delegate object that implements the required methods of the EKEventEditViewDelegate protocol.
    /// @detail $ Uuid = thisObjUuid; $ Uuid = [thisObj editViewDelegate]; _ManagedObjectCache_GetOrCreateFromUuid(Uuid)
    /// </summary>
    public virtual EKEventEditViewDelegate editViewDelegate {
      get {
        var _automatic = UP_EKEventEditViewController_get_editViewDelegate (Uuid);
        return (_ObjectCache._Create(typeof(EKEventEditViewDelegate), _automatic) as EKEventEditViewDelegate);
      }
      set {
        UP_EKEventEditViewController_set_editViewDelegate (Uuid, value != null ? (((_IosBaseClass)value).Uuid) : "");
      }
    }

    /// <summary>
    /// @property event
    /// @var _IosBaseClass::Uuid
    /// @brief Event object whose content will be displayed in the event edit view controller; may be null.
    /// @detail $ Uuid = thisObjUuid; $ Uuid = [thisObj event]; _ManagedObjectCache_GetOrCreateFromUuid(Uuid)
    /// </summary>
    public virtual TELREVIK.iOS.Native.EventKit.EKEvent Event {
      get {
        var _automatic = UP_EKEventEditViewController_get_event (Uuid);
        return (_ObjectCache._Create(typeof(TELREVIK.iOS.Native.EventKit.EKEvent), _automatic) as TELREVIK.iOS.Native.EventKit.EKEvent);
      }
      set {
        UP_EKEventEditViewController_set_event (Uuid, value != null ? (((_IosBaseClass)value).Uuid) : "");
      }
    }

    /// <summary>
    /// @property eventStore
    /// @var _IosBaseClass::Uuid
    /// @brief @brief The event store controlled by this view controller; specify this property only if you specify a non-nil event.
    /// @detail $ Uuid = thisObjUuid; $ Uuid = [thisObj eventStore]; _ManagedObjectCache_GetOrCreateFromUuid(Uuid)
    /// </summary>
    public virtual TELREVIK.iOS.Native.EventKit.EKEventStore eventStore {
      get {
        var _automatic = UP_EKEventEditViewController_get_eventStore (Uuid);
        return (_ObjectCache._Create(typeof(TELREVIK.iOS.Native.EventKit.EKEventStore), _automatic) as TELREVIK.iOS.Native.EventKit.EKEventStore);
      }
      set {
        UP_EKEventEditViewController_set_eventStore (Uuid, value != null ? (((_IosBaseClass)value).Uuid) : "");
      }
    }

    /************* Static methods *************/
    /// @brief This method is analogous to the methods in NSObject that check for available UIViewController/UIView methods, but for native functions.
    ///  @param selectorName The name of the method to check for. If included, a ':' is interpreted as denoting the method as taking one argument of the appropriate type. Examples include "delegate", "exitFullScreenModeAnimated:", and "network:didSomethingWithData:".
    public static bool InstancesRespondToSelector(string selectorName) {
      return NSObject.UP_NSObject_instancesRespondToSelector("EKEventEditViewController", selectorName);
    }
    /************* Minimal public instance methods *************/
    /// <summary>
    /// @property cancelEditing
    /// @return void
    /// @brief Cancels all editing of the event in response to the user's selecting the Cancel button.
    /// @details $ [thisObj cancelEditing];
    /// </summary>
    public virtual void CancelEditing () {
        UP_EKEventEditViewController_cancelEditing (Uuid);
    }

    /// @name DidComplete event support types
    /// @{
    /// @brief This defines the wrapper for EKEventEditViewController:DidComplete: -> editViewController:didCompleteWithAction:
    public class DidCompleteEventArgs : EventArgs {
      /// @var action
      /// @brief action argument for DidComplete (EKEventEditViewController editViewController, EKEventEditViewAction action)
      public readonly EKEventEditViewAction action;
    
      /// @var _DidCompleteEventArgs
      /// @brief Simple constructor without NSAutoReleasePool or marshaling required.
      public DidCompleteEventArgs(EKEventEditViewAction action)  {
        this.action = action;
      }
    } // DidCompleteEventArgs
    /// @}
    /************* Private class *************/
    // This defines the what the (hopefully) native CallDelegateMethod method is called with
    // This class needs to deal with translating messages from native code to call expected methods
    // See _IosBaseDelegate.cs for some simple examples and _CallbackCache for how the intermediate callbacks are handled
    internal class _EKEventEditViewDelegate : EKEventEditViewDelegate
    {
      internal EventHandler<DidCompleteEventArgs> _DidCompleteHandlers;
      /// <summary>
      /// Unlike the event, this holds one function rather than a multicast list, so each assignment
      /// replaces the previous handler.
      /// </summary>
      internal Func<EKEventEditViewController, TELREVIK.iOS.Native.EventKit.EKCalendar> _DefaultCalendarForNewEventsHandler;

      public _EKEventEditViewDelegate()
          : base()
      {
      }
      public override void DidComplete (EKEventEditViewController controller, EKEventEditViewAction action)
      {
        if (_DidCompleteHandlers != null) {
          // A fresh DidCompleteEventArgs is built for every call, carrying the action the native
          // controller reported.
          _DidCompleteHandlers (controller, new DidCompleteEventArgs(action));
        }
      }
      public override TELREVIK.iOS.Native.EventKit.EKCalendar DefaultCalendarForNewEvents (EKEventEditViewController controller)
      {
        // With no handler assigned this returns null, so native code gets no calendar from the
        // delegate.
        if (_DefaultCalendarForNewEventsHandler != null) {
          return _DefaultCalendarForNewEventsHandler (controller);
        }
        return null;
      }
    } // _EKEventEditViewDelegate
  } // EKEventEditViewController
}
