/*
 * Wraps a native unknown-person view controller and a matching delegate protocol, addressing each
 * native object by an identifier string (Uuid) passed to extern functions. Property getters turn
 * returned identifiers into managed wrappers through _ObjectCache._Create, and setters send a
 * wrapper's Uuid, or an empty string for null. The DidResolveToPerson event and
 * shouldPerformDefaultActionForPersonHandler share one private delegate. That delegate is created
 * on first use and installed as the native delegate before any handler is stored on it. The
 * abstract delegate base class registers static callbacks with _CallbackCache in
 * _InitImplementedMethods so native calls reach the managed methods. It reports the optional
 * method to the native side only when a subclass overrides it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.Core;
using TELREVIK.iOS.Native.AddressBook;
using TELREVIK.iOS.Native.CustomMarshalers;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.AddressBookUI
{
  public class ABUnknownPersonViewController : UIViewController
  {
    /// <summary>
    /// Created on the first event subscription or handler assignment and never cleared afterwards,
    /// so later subscriptions reuse the same instance.
    /// </summary>
    private _ABUnknownPersonViewControllerDelegate _unknownPersonViewDelegate;

    #region externs

    /// <summary>
    /// "__Internal" makes the runtime resolve these symbols in the app's own executable, where
    /// statically linked native code lives on iOS.
    /// </summary>
    [DllImport("__Internal")]
    protected static extern string UP_ABUnknownPersonViewController_get_addressBook(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_ABUnknownPersonViewController_set_addressBook(string objUuid, string value);

    [DllImport("__Internal")]
    protected static extern bool UP_ABUnknownPersonViewController_get_allowsActions(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_ABUnknownPersonViewController_set_allowsActions(string objUuid, bool value);

    [DllImport("__Internal")]
    protected static extern bool UP_ABUnknownPersonViewController_get_allowsAddingToAddressBook(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_ABUnknownPersonViewController_set_allowsAddingToAddressBook(string objUuid, bool value);

    [DllImport("__Internal")]
    protected static extern string UP_ABUnknownPersonViewController_get_alternateName(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_ABUnknownPersonViewController_set_alternateName(string objUuid, string value);

    [DllImport("__Internal")]
    protected static extern string UP_ABUnknownPersonViewController_get_displayedPerson(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_ABUnknownPersonViewController_set_displayedPerson(string objUuid, string value);

    [DllImport("__Internal")]
    protected static extern string UP_ABUnknownPersonViewController_get_message(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_ABUnknownPersonViewController_set_message(string objUuid, string value);

    [DllImport("__Internal")]
    protected static extern string UP_ABUnknownPersonViewController_get_unknownPersonViewDelegate(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_ABUnknownPersonViewController_set_unknownPersonViewDelegate(string objUuid, string value);

    #endregion

    #region constructors

    static ABUnknownPersonViewController()
    {
      // Only the field access matters here: it makes _PersonalInit's static initialization run
      // before this type is used, and the result of the test is ignored.
      if (!_PersonalInit._initialized) {} // Ensure init before use
    }

    /// <summary>
    /// Does not call _Init, so the instance has no native identifier until one is assigned
    /// elsewhere.
    /// </summary>
    public ABUnknownPersonViewController(_IosBaseClass._NewHelper helper) : base(helper)
    {
    }

    /// <summary>
    /// Binds this wrapper to an already existing native object with the given identifier instead of
    /// allocating a new one.
    /// </summary>
    public ABUnknownPersonViewController(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
    {
      _Init("ABUnknownPersonViewController", uuid);
    }

    public ABUnknownPersonViewController() : base(_newHelper)
    {
      // A null or empty identifier means allocation failed; the wrapper is then left with _uuid
      // null.
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("ABUnknownPersonViewController");
      if (uuid != null && uuid.Length > 0)
      {
        _Init("ABUnknownPersonViewController", uuid);
      }
      else
      {
        _uuid = null;
      }
    }

    #endregion

    public static bool ClassExists
    {
      // Tests whether the native class is available at runtime by asking whether its instances
      // respond to "init".
      get { return InstancesRespondToSelector("init"); }
    }

    #region properties

    public virtual ABAddressBook addressBook
    {
      // The "as" cast yields null if the cache returns an object of another type.
      get { return _ObjectCache._Create(typeof (ABAddressBook), UP_ABUnknownPersonViewController_get_addressBook(Uuid)) as ABAddressBook; }
      // Null is sent to the native side as an empty string.
      set { UP_ABUnknownPersonViewController_set_addressBook(Uuid, value != null ? value.Uuid : ""); }
    }

    public virtual bool allowsActions
    {
      get { return UP_ABUnknownPersonViewController_get_allowsActions(Uuid); }
      set { UP_ABUnknownPersonViewController_set_allowsActions(Uuid, value); }
    }

    public virtual bool allowsAddingToAddressBook
    {
      get { return UP_ABUnknownPersonViewController_get_allowsAddingToAddressBook(Uuid); }
      set { UP_ABUnknownPersonViewController_set_allowsAddingToAddressBook(Uuid, value); }
    }

    public virtual string alternateName
    {
      get { return UP_ABUnknownPersonViewController_get_alternateName(Uuid); }
      set { UP_ABUnknownPersonViewController_set_alternateName(Uuid, value); }
    }

    public virtual ABRecord displayedPerson
    {
      get { return _ObjectCache._Create(typeof (ABRecord), UP_ABUnknownPersonViewController_get_displayedPerson(Uuid)) as ABRecord; }
      set { UP_ABUnknownPersonViewController_set_displayedPerson(Uuid, value != null ? value.Uuid : ""); }
    }

    public virtual string message
    {
      get { return UP_ABUnknownPersonViewController_get_message(Uuid); }
      set { UP_ABUnknownPersonViewController_set_message(Uuid, value); }
    }

    // ABUnknownPersonViewControllerDelegate
    public virtual ABUnknownPersonViewControllerDelegate unknownPersonViewDelegate
    {
      // Reads the native delegate back as a wrapper, which the event and handler code compare with
      // their private delegate.
      get { return _ObjectCache._Create(typeof (ABUnknownPersonViewControllerDelegate), UP_ABUnknownPersonViewController_get_unknownPersonViewDelegate(Uuid)) as ABUnknownPersonViewControllerDelegate; }
      set { UP_ABUnknownPersonViewController_set_unknownPersonViewDelegate(Uuid, value != null ? value.Uuid : ""); }
    }

    #endregion

    #region events

    /// <summary>
    /// Carries the person record reported by the native controller when it resolves to a person.
    /// </summary>
    public class DidResolveToPersonEventArgs : EventArgs
    {
      public readonly ABRecord person;

      public DidResolveToPersonEventArgs(ABRecord person)
      {
        this.person = person;
      }
    }

    public event EventHandler<DidResolveToPersonEventArgs> DidResolveToPerson
    {
      add
      {
        if (_unknownPersonViewDelegate == null)
        {
          _unknownPersonViewDelegate = new _ABUnknownPersonViewControllerDelegate();
        }

        // Installs the private delegate natively unless the getter already returns it. A delegate
        // set earlier through unknownPersonViewDelegate is replaced here.
        if (unknownPersonViewDelegate != _unknownPersonViewDelegate)
        {
          unknownPersonViewDelegate = _unknownPersonViewDelegate;
        }

        _unknownPersonViewDelegate._DidResolveToPersonHandlers += value;
      }

      remove
      {
        // Removal only detaches the handler; the private delegate stays installed natively even
        // when no handlers remain.
        if (_unknownPersonViewDelegate != null)
        {
          _unknownPersonViewDelegate._DidResolveToPersonHandlers -= value;
        }
      }
    }

    /// <summary>
    /// The getter returns null until the event or this setter has created the private delegate. The
    /// setter installs the delegate in the same way as the event's add accessor.
    /// </summary>
    public Func<ABUnknownPersonViewController, ABRecord, int, int, bool> shouldPerformDefaultActionForPersonHandler
    {
      get
      {
        if (_unknownPersonViewDelegate == null)
        {
          return null;
        }

        return _unknownPersonViewDelegate._ShouldPerformDefaultActionForPersonHandler;
      }

      set
      {
        if (_unknownPersonViewDelegate == null)
        {
          _unknownPersonViewDelegate = new _ABUnknownPersonViewControllerDelegate();
        }

        if (unknownPersonViewDelegate != _unknownPersonViewDelegate)
        {
          unknownPersonViewDelegate = _unknownPersonViewDelegate;
        }

        _unknownPersonViewDelegate._ShouldPerformDefaultActionForPersonHandler = value;
      }
    }

    /// <summary>
    /// Forwards the native delegate callbacks to the handlers stored by the outer class. Because it
    /// overrides ShouldPerformDefaultActionForPerson, that optional method is always registered for
    /// it.
    /// </summary>
    internal class _ABUnknownPersonViewControllerDelegate : ABUnknownPersonViewControllerDelegate
    {
      internal EventHandler<DidResolveToPersonEventArgs> _DidResolveToPersonHandlers;
      internal Func<ABUnknownPersonViewController, ABRecord, int, int, bool> _ShouldPerformDefaultActionForPersonHandler;

      public override void DidResolveToPerson(ABUnknownPersonViewController unknownCardViewController, ABRecord person)
      {
        if (_DidResolveToPersonHandlers != null)
        {
          // The controller passed in by the native side is used as the event sender.
          _DidResolveToPersonHandlers(unknownCardViewController, new DidResolveToPersonEventArgs(person));
        }
      }

      public override bool ShouldPerformDefaultActionForPerson(ABUnknownPersonViewController personViewController, ABRecord person, int property, int identifier)
      {
        if (_ShouldPerformDefaultActionForPersonHandler != null)
        {
          return _ShouldPerformDefaultActionForPersonHandler(personViewController, person, property, identifier);
        }

        // Returns false when no handler is set, which matches the base class default.
        return false;
      }
    }

    #endregion

    public static bool InstancesRespondToSelector(string selectorName)
    {
      return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("ABUnknownPersonViewController", selectorName);
    }
  }

  /// <summary>
  /// Base for managed delegates. The public constructor binds to the native helper class
  /// "UP_ABUnknownPersonViewControllerDelegate".
  /// </summary>
  public abstract class ABUnknownPersonViewControllerDelegate : _IosBaseDelegate
  {
    #region externs

    [DllImport("__Internal")]
    protected static extern void UP_ABUnknownPersonViewControllerDelegate_set__unknownPersonViewController_didResolveToPerson__handler(string objUuid, string value);

    [DllImport("__Internal")]
    protected static extern void UP_ABUnknownPersonViewControllerDelegate_set__unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler(string objUuid, string value);

    #endregion

    #region constructors

    static ABUnknownPersonViewControllerDelegate()
    {
      if (!_PersonalInit._initialized) {} // Ensure init before use
    }

    public ABUnknownPersonViewControllerDelegate() : base(_newHelper, "UP_ABUnknownPersonViewControllerDelegate")
    {
    }

    /// <summary>
    /// Lets subclasses name a different native class for the delegate object.
    /// </summary>
    protected ABUnknownPersonViewControllerDelegate(_NewHelper helper, string className) : base(helper, className)
    {
    }

    #endregion

    #region delegate methods

    /// <summary>
    /// Required method; _InitImplementedMethods always registers it with the native side.
    /// </summary>
    public abstract void DidResolveToPerson(ABUnknownPersonViewController unknownCardViewController, ABRecord person);

    #endregion delegate methods

    #region optional delegate methods

    #region temporaries

    /// <summary>
    /// Holds the bound method assigned in _InitImplementedMethods so this object keeps a reference
    /// to the delegate it registered.
    /// </summary>
    private Func<ABUnknownPersonViewController, ABRecord, int, int, bool> _unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref;

    private Action<ABUnknownPersonViewController, ABRecord> _unknownPersonViewController_didResolveToPerson__handler_ref;

    #endregion

    #region new handlers

    #region didResolveToPerson

    private Action<ABUnknownPersonViewController, ABRecord> _unknownPersonViewController_didResolveToPerson__handler
    {
      // Setter only: it stores the handler with the static callback and this object in
      // _CallbackCache and passes the returned key to the native side. Null sends an empty string.
      set { UP_ABUnknownPersonViewControllerDelegate_set__unknownPersonViewController_didResolveToPerson__handler(Uuid, value != null ? _CallbackCache._Add(_set__unknownPersonViewController_didResolveToPerson__handler_value_callback, value, this) : ""); }
    }

    /// <summary>
    /// Native calls arrive here with the stored handler and an argument map keyed by parameter
    /// name. Identifiers are turned back into wrappers, and the handler runs through
    /// CoreXT.RunOnMainThread. The method returns null, so no value goes back to the native side.
    /// </summary>
    private static object _set__unknownPersonViewController_didResolveToPerson__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(() =>
      {
      Action<ABUnknownPersonViewController, ABRecord> _callback = _callbackGeneric as Action<ABUnknownPersonViewController, ABRecord>;
      ABUnknownPersonViewController unknownCardViewController = _ObjectCache._Create(typeof (ABUnknownPersonViewController), args["unknownCardViewController"] as string) as ABUnknownPersonViewController;
      ABRecord person = _ObjectCache._Create(typeof (ABRecord), args["person"] as string) as ABRecord;
      _callback(unknownCardViewController, person);
      });
      return null;
    }

    #endregion

    #region shouldPerformDefaultActionForPerson

    private Func<ABUnknownPersonViewController, ABRecord, int, int, bool> _unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler
    {
      set { UP_ABUnknownPersonViewControllerDelegate_set__unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler(Uuid, value != null ? _CallbackCache._Add(_set__unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_value_callback, value, this) : ""); }
    }

    /// <summary>
    /// Unlike the other callback, this one runs the handler directly on the calling thread, because
    /// its bool result must be serialized and returned to the native caller.
    /// </summary>
    private static object _set__unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      Func<ABUnknownPersonViewController, ABRecord, int, int, bool> _callback = _callbackGeneric as Func<ABUnknownPersonViewController, ABRecord, int, int, bool>;
      ABUnknownPersonViewController personViewController = _ObjectCache._Create(typeof (ABUnknownPersonViewController), args["personViewController"] as string) as ABUnknownPersonViewController;
      ABRecord person = _ObjectCache._Create(typeof (ABRecord), args["person"] as string) as ABRecord;
      // Convert.ChangeType accepts any convertible numeric value; for example, a boxed long 3
      // becomes int 3. A value that cannot be converted throws.
      int property = (int)Convert.ChangeType(args["property"], typeof (int));
      int identifier = (int)Convert.ChangeType(args["identifier"], typeof (int));
      string ___result = _Serializer._Serialize(_callback(personViewController, person, property, identifier));
      return ___result;
    }

    #endregion

    #endregion

    protected override void _InitImplementedMethods()
    {
      // The base registration runs first, before this class adds its own handlers.
      base._InitImplementedMethods();

      Type _baseclass = typeof (ABUnknownPersonViewControllerDelegate);
      List<string> _implemented = new List<string>();

      // Binding the abstract method resolves to the subclass override, so the required callback is
      // always wired.
      _unknownPersonViewController_didResolveToPerson__handler_ref = DidResolveToPerson;
      _unknownPersonViewController_didResolveToPerson__handler = _unknownPersonViewController_didResolveToPerson__handler_ref;

      // A delegate bound to a virtual method targets the most derived override. Its DeclaringType
      // therefore equals the base class only when no subclass overrides
      // ShouldPerformDefaultActionForPerson.
      if (new Func<ABUnknownPersonViewController, ABRecord, int, int, bool>(ShouldPerformDefaultActionForPerson).Method.DeclaringType != _baseclass)
      {
        _unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref = ShouldPerformDefaultActionForPerson;
        _unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler = _unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref;
        // The Objective-C selector name tells the native side which optional method to answer.
        _implemented.Add("unknownPersonViewController:shouldPerformDefaultActionForPerson:property:identifier:");
      }

      // The native add-optionals call is skipped when nothing optional is implemented. Otherwise
      // the selector list is sent serialized.
      if (_implemented.Count > 0)
      {
        UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(_implemented));
      }
    }

    #region optional events

    /// <summary>
    /// Default answer. Unless a subclass overrides this method, it is never registered natively.
    /// </summary>
    public virtual bool ShouldPerformDefaultActionForPerson(ABUnknownPersonViewController personViewController, ABRecord person, int property, int identifier)
    {
      return false;
    }

    #endregion optional events

    #endregion optional delegate methods
  }
}
