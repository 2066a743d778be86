/*
 * Wraps a native peer picker controller, identified by the Uuid string, and forwards its
 * properties and Show/Dismiss to native entry points keyed by that Uuid. The C# events and
 * getSessionHandler share one lazily created internal delegate. Each add or set installs that
 * delegate on the native controller and stores the handler in one of its fields, and its overrides
 * raise those fields when the delegate methods are called. GKPeerPickerControllerDelegate is the
 * base for such delegates: _InitImplementedMethods finds which virtual methods a subclass
 * overrides, registers a callback for each one, and reports their selectors to native code as
 * optional protocol methods. The dispatchers rebuild proxy objects from the string arguments. Void
 * callbacks run on the main thread, while the session request runs directly so that its result can
 * be returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.GameKit
{
  public class GKPeerPickerController : NSObject
  {
    static GKPeerPickerController()
    {
      if (_GameKitInit._initialized)
      {}
    }
    
    public class DidConnectPeerEventArgs : EventArgs
    {
      public readonly string peerID;
      public readonly GKSession session;
    
      public DidConnectPeerEventArgs(string peerID, GKSession session)
      {
        this.peerID = peerID;
        this.session = session;
      }
    }
    
    /// <summary>
    /// Add creates the internal delegate on first use and reinstalls it whenever Delegate currently
    /// resolves to something else. A directly assigned Delegate therefore stops these handlers only
    /// until the next add or getSessionHandler set switches it back.
    /// </summary>
    public event EventHandler<DidConnectPeerEventArgs> DidConnectPeer
    {
      add
      {
        if (_Delegate == null)
          _Delegate = new _GKPeerPickerControllerDelegate();
        if (Delegate != _Delegate)
          Delegate = _Delegate;
        _Delegate._DidConnectPeerHandlers += value;
      }
      remove
      {
        // Remove never creates or uninstalls the internal delegate, so it stays set natively even
        // after its last handler is gone.
        if (_Delegate != null)
          _Delegate._DidConnectPeerHandlers -= value;
      }
    }
    public class DidSelectEventArgs : EventArgs
    {
      public readonly GKPeerPickerConnectionType type;
    
      public DidSelectEventArgs(GKPeerPickerConnectionType type)
      {
        this.type = type;
      }
    }
    
    public event EventHandler<DidSelectEventArgs> DidSelect
    {
      add
      {
        if (_Delegate == null)
          _Delegate = new _GKPeerPickerControllerDelegate();
        if (Delegate != _Delegate)
          Delegate = _Delegate;
        _Delegate._DidSelectHandlers += value;
      }
      remove
      {
        if (_Delegate != null)
          _Delegate._DidSelectHandlers -= value;
      }
    }
    /// <summary>
    /// This holds a single Func, not a multicast event, so each set replaces the previous handler.
    /// The getter returns null without creating the delegate. Setting null keeps the delegate
    /// installed, and GetSession then answers null.
    /// </summary>
    public Func<GKPeerPickerController, GKPeerPickerConnectionType, GKSession> getSessionHandler
    {
      get
      {
        if (_Delegate == null)
          return null;
        return _Delegate._GetSessionHandler;
      }
      set
      {
        if (_Delegate == null)
          _Delegate = new _GKPeerPickerControllerDelegate();
        if (Delegate != _Delegate)
          Delegate = _Delegate;
        _Delegate._GetSessionHandler = value;
      }
    }
    
    public event EventHandler<EventArgs> DidCancel
    {
      add
      {
        if (_Delegate == null)
          _Delegate = new _GKPeerPickerControllerDelegate();
        if (Delegate != _Delegate)
          Delegate = _Delegate;
        _Delegate._DidCancelHandlers += value;
      }
      remove
      {
        if (_Delegate != null)
          _Delegate._DidCancelHandlers -= value;
      }
    }
    // Constructor used by helpers that create new C# proxy objects to back existing Obj-c objects
    public GKPeerPickerController(_IosBaseClass._NewHelper helper) : base(helper) {}
    // Constructor used by helpers that create new C# proxy objects to back new Obj-c objects
    public GKPeerPickerController(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
    {
      _Init("GKPeerPickerController", uuid);
    }
    public GKPeerPickerController() : base(_IosBaseClass._newHelper)
    {
      string uuid = _IosBaseClass.UP_NSObject_alloc_init("GKPeerPickerController");
      if (uuid != null && uuid.Length > 0)
        _Init("GKPeerPickerController", uuid);
      else
        _uuid = null;
    }
    public static bool ClassExists
    {
      get { return InstancesRespondToSelector("init"); }
    }
    
    
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerController_get_connectionTypesMask")]
    protected static extern uint UP_GKPeerPickerController_get_connectionTypesMask(string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerController_set_connectionTypesMask")]
    protected static extern void UP_GKPeerPickerController_set_connectionTypesMask(string objUuid, uint value);
    /// <summary>
    /// The native uint is cast to and from the enum without validation, so combined or undefined
    /// bit values pass through unchanged.
    /// </summary>
    public virtual GKPeerPickerConnectionType connectionTypesMask
    {
      get
      { 
        uint value = UP_GKPeerPickerController_get_connectionTypesMask(Uuid);
        return (GKPeerPickerConnectionType)(value);
      }
      set
      {
        UP_GKPeerPickerController_set_connectionTypesMask(Uuid, (uint)value);
      }
    }
    
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerController_get_delegate")]
    protected static extern string UP_GKPeerPickerController_get_delegate(string objUuid);
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerController_set_delegate")]
    protected static extern void UP_GKPeerPickerController_set_delegate(string objUuid, string value);
    public virtual GKPeerPickerControllerDelegate Delegate
    {
      get
      { 
        // Each read asks native code for the current delegate's uuid and resolves it through
        // _ObjectCache._Create, so the result may be a delegate assigned outside this class.
        string value = UP_GKPeerPickerController_get_delegate(Uuid);
        return (_ObjectCache._Create(typeof(GKPeerPickerControllerDelegate), value) as GKPeerPickerControllerDelegate);
      }
      set
      {
        // Assigning null sends an empty string, which clears the native delegate without touching
        // the internal _Delegate field.
        UP_GKPeerPickerController_set_delegate(Uuid, value != null ? value.Uuid : "");
      }
    }
    /// <summary>
    /// Keeps the internal delegate, and the handlers stored in it, reachable for as long as this
    /// controller is reachable.
    /// </summary>
    private GKPeerPickerController._GKPeerPickerControllerDelegate _Delegate;
    
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerController_get_visible")]
    protected static extern bool UP_GKPeerPickerController_get_visible(string objUuid);
    public virtual bool visible
    {
      get
      { 
        return UP_GKPeerPickerController_get_visible(Uuid);
      }
    }
    
    
    public static bool InstancesRespondToSelector(string selectorName)
    {
      return NSObject.UP_NSObject_instancesRespondToSelector("GKPeerPickerController", selectorName);
    }
    
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerController_dismiss")]
    protected static extern void UP_GKPeerPickerController_dismiss(string objUuid);
    public virtual void Dismiss()
    {
      UP_GKPeerPickerController_dismiss(Uuid);
    }
    
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerController_show")]
    protected static extern void UP_GKPeerPickerController_show(string objUuid);
    public virtual void Show()
    {
      UP_GKPeerPickerController_show(Uuid);
    }
    /// <summary>
    /// This class overrides all four delegate methods. Through the DeclaringType check in
    /// _InitImplementedMethods, every selector is therefore reported for it, even when some handler
    /// fields are still null.
    /// </summary>
    internal class _GKPeerPickerControllerDelegate : GKPeerPickerControllerDelegate
    {
      internal EventHandler<DidConnectPeerEventArgs> _DidConnectPeerHandlers;
      internal EventHandler<DidSelectEventArgs> _DidSelectHandlers;
      internal Func<GKPeerPickerController, GKPeerPickerConnectionType, GKSession> _GetSessionHandler;
      internal EventHandler<EventArgs> _DidCancelHandlers;
      
      public _GKPeerPickerControllerDelegate() {}
      
      public override void DidConnectPeer(GKPeerPickerController picker, string peerID, GKSession session)
      {
        if (_DidConnectPeerHandlers != null)
          _DidConnectPeerHandlers(picker, new DidConnectPeerEventArgs(peerID, session));
      }

      
      public override void DidSelect(GKPeerPickerController picker, GKPeerPickerConnectionType type)
      {
        if (_DidSelectHandlers != null)
          _DidSelectHandlers(picker, new DidSelectEventArgs(type));
      }

      
      /// <summary>
      /// When no session handler is set, this returns null, the same answer as the base class.
      /// </summary>
      public override GKSession GetSession(GKPeerPickerController picker, GKPeerPickerConnectionType type)
      {
        if (_GetSessionHandler != null)
          return _GetSessionHandler(picker, type);
        return null;
      }

      
      public override void DidCancel(GKPeerPickerController picker)
      {
        if (_DidCancelHandlers != null)
          _DidCancelHandlers(picker, EventArgs.Empty);
      }

    };
  }
  
  public class GKPeerPickerControllerDelegate : _IosBaseDelegate
  {
    static GKPeerPickerControllerDelegate()
    {
      if (_GameKitInit._initialized)
      {}
    }

    /// <summary>
    /// Holds the bound DidConnectPeer method that _InitImplementedMethods registers for this
    /// instance.
    /// </summary>
    private Action<GKPeerPickerController, string, GKSession> _peerPickerController_didConnectPeer_toSession__handler_ref = null;
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerControllerDelegate_set__peerPickerController_didConnectPeer_toSession__handler")]
    protected static extern void UP_GKPeerPickerControllerDelegate_set__peerPickerController_didConnectPeer_toSession__handler(string objUuid, string value);
    /// <summary>
    /// This property is write-only. A non-null value is registered in _CallbackCache with this
    /// delegate as owner, and the resulting key is sent to native code; null sends an empty string.
    /// </summary>
    private Action<GKPeerPickerController, string, GKSession> _peerPickerController_didConnectPeer_toSession__handler
    {
      set
      {
        UP_GKPeerPickerControllerDelegate_set__peerPickerController_didConnectPeer_toSession__handler(Uuid, value != null ? _CallbackCache._Add(_set__peerPickerController_didConnectPeer_toSession__handler_value_callback, value, this) : "");
      }
    }

    /// <summary>
    /// The args values under "picker" and "session" are uuid strings that _ObjectCache._Create
    /// turns into proxies, while "peerID" is passed through as text. The method returns null
    /// because the handler has no result.
    /// </summary>
    static object _set__peerPickerController_didConnectPeer_toSession__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(() => {
        Action<GKPeerPickerController, string, GKSession> callback = _callbackGeneric as Action<GKPeerPickerController, string, GKSession>;
        GKPeerPickerController arg_picker = (_ObjectCache._Create(typeof(GKPeerPickerController), args["picker"] as string) as GKPeerPickerController);
        string arg_peerID = args["peerID"] as string;
        GKSession arg_session = (_ObjectCache._Create(typeof(GKSession), args["session"] as string) as GKSession);
        callback.Invoke(arg_picker, arg_peerID, arg_session);
      });
      return null;

    }
    
    
    private Action<GKPeerPickerController, GKPeerPickerConnectionType> _peerPickerController_didSelectConnectionType__handler_ref = null;
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerControllerDelegate_set__peerPickerController_didSelectConnectionType__handler")]
    protected static extern void UP_GKPeerPickerControllerDelegate_set__peerPickerController_didSelectConnectionType__handler(string objUuid, string value);
    private Action<GKPeerPickerController, GKPeerPickerConnectionType> _peerPickerController_didSelectConnectionType__handler
    {
      set
      {
        UP_GKPeerPickerControllerDelegate_set__peerPickerController_didSelectConnectionType__handler(Uuid, value != null ? _CallbackCache._Add(_set__peerPickerController_didSelectConnectionType__handler_value_callback, value, this) : "");
      }
    }

    static object _set__peerPickerController_didSelectConnectionType__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(() => {
        Action<GKPeerPickerController, GKPeerPickerConnectionType> callback = _callbackGeneric as Action<GKPeerPickerController, GKPeerPickerConnectionType>;
        GKPeerPickerController arg_picker = (_ObjectCache._Create(typeof(GKPeerPickerController), args["picker"] as string) as GKPeerPickerController);
        // Enum.ToObject converts the boxed integral value in args["type"] into the enum. Values
        // that match no named member are kept as they are, and a non-integral value makes it
        // throw.
        GKPeerPickerConnectionType arg_type = (GKPeerPickerConnectionType)Enum.ToObject(typeof(GKPeerPickerConnectionType), args["type"]);
        callback.Invoke(arg_picker, arg_type);
      });
      return null;

    }
    
    
    private Func<GKPeerPickerController, GKPeerPickerConnectionType, GKSession> _peerPickerController_sessionForConnectionType__handler_ref = null;
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerControllerDelegate_set__peerPickerController_sessionForConnectionType__handler")]
    protected static extern void UP_GKPeerPickerControllerDelegate_set__peerPickerController_sessionForConnectionType__handler(string objUuid, string value);
    private Func<GKPeerPickerController, GKPeerPickerConnectionType, GKSession> _peerPickerController_sessionForConnectionType__handler
    {
      set
      {
        UP_GKPeerPickerControllerDelegate_set__peerPickerController_sessionForConnectionType__handler(Uuid, value != null ? _CallbackCache._Add(_set__peerPickerController_sessionForConnectionType__handler_value_callback, value, this) : "");
      }
    }

    /// <summary>
    /// Unlike the other dispatchers, this runs directly on the calling thread, because the returned
    /// session has to be serialized by _Serializer and given back as the callback's result.
    /// </summary>
    static object _set__peerPickerController_sessionForConnectionType__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      Func<GKPeerPickerController, GKPeerPickerConnectionType, GKSession> callback = _callbackGeneric as Func<GKPeerPickerController, GKPeerPickerConnectionType, GKSession>;
      GKPeerPickerController arg_picker = (_ObjectCache._Create(typeof(GKPeerPickerController), args["picker"] as string) as GKPeerPickerController);
      GKPeerPickerConnectionType arg_type = (GKPeerPickerConnectionType)Enum.ToObject(typeof(GKPeerPickerConnectionType), args["type"]);
      string ret = _Serializer._Serialize(callback.Invoke(arg_picker, arg_type));
      return ret;

    }
    
    
    private Action<GKPeerPickerController> _peerPickerControllerDidCancel__handler_ref = null;
    [DllImport ("__Internal", EntryPoint="UP_GKPeerPickerControllerDelegate_set__peerPickerControllerDidCancel__handler")]
    protected static extern void UP_GKPeerPickerControllerDelegate_set__peerPickerControllerDidCancel__handler(string objUuid, string value);
    private Action<GKPeerPickerController> _peerPickerControllerDidCancel__handler
    {
      set
      {
        UP_GKPeerPickerControllerDelegate_set__peerPickerControllerDidCancel__handler(Uuid, value != null ? _CallbackCache._Add(_set__peerPickerControllerDidCancel__handler_value_callback, value, this) : "");
      }
    }

    /// <summary>
    /// Only "picker" is read from args here, and it is converted to a controller proxy before the
    /// main-thread call.
    /// </summary>
    static object _set__peerPickerControllerDidCancel__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
    {
      CoreXT.RunOnMainThread(() => {
        Action<GKPeerPickerController> callback = _callbackGeneric as Action<GKPeerPickerController>;
        GKPeerPickerController arg_picker = (_ObjectCache._Create(typeof(GKPeerPickerController), args["picker"] as string) as GKPeerPickerController);
        callback.Invoke(arg_picker);
      });
      return null;

    }
    

    /// <summary>
    /// A delegate created from a virtual method binds to the most-derived override. Its
    /// Method.DeclaringType therefore differs from this base type exactly when some subclass
    /// overrides that method. For example, a subclass that overrides only DidCancel registers one
    /// handler and reports just "peerPickerControllerDidCancel:". If nothing is overridden, the
    /// list stays empty and add_optionals is never called.
    /// </summary>
    protected override void _InitImplementedMethods()
    {
      base._InitImplementedMethods();
      Type t = typeof(GKPeerPickerControllerDelegate);
      List<string> methods = new List<string>();
      if (new Action<GKPeerPickerController, string, GKSession>(DidConnectPeer).Method.DeclaringType != t)
      {
        _peerPickerController_didConnectPeer_toSession__handler_ref = DidConnectPeer;
        _peerPickerController_didConnectPeer_toSession__handler = _peerPickerController_didConnectPeer_toSession__handler_ref;
        methods.Add("peerPickerController:didConnectPeer:toSession:");
      }
      if (new Action<GKPeerPickerController, GKPeerPickerConnectionType>(DidSelect).Method.DeclaringType != t)
      {
        _peerPickerController_didSelectConnectionType__handler_ref = DidSelect;
        _peerPickerController_didSelectConnectionType__handler = _peerPickerController_didSelectConnectionType__handler_ref;
        methods.Add("peerPickerController:didSelectConnectionType:");
      }
      if (new Func<GKPeerPickerController, GKPeerPickerConnectionType, GKSession>(GetSession).Method.DeclaringType != t)
      {
        _peerPickerController_sessionForConnectionType__handler_ref = GetSession;
        _peerPickerController_sessionForConnectionType__handler = _peerPickerController_sessionForConnectionType__handler_ref;
        methods.Add("peerPickerController:sessionForConnectionType:");
      }
      if (new Action<GKPeerPickerController>(DidCancel).Method.DeclaringType != t)
      {
        _peerPickerControllerDidCancel__handler_ref = DidCancel;
        _peerPickerControllerDidCancel__handler = _peerPickerControllerDidCancel__handler_ref;
        methods.Add("peerPickerControllerDidCancel:");
      }
      
      if (methods.Count > 0) UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(methods));
    }
    
    /// <summary>
    /// The public constructor uses the native class name "UP_GKPeerPickerControllerDelegate". The
    /// protected one lets subclasses pass their own helper and class name.
    /// </summary>
    public GKPeerPickerControllerDelegate() : base(_newHelper, "UP_GKPeerPickerControllerDelegate") {}
    protected GKPeerPickerControllerDelegate(_NewHelper helper, string className) : base(helper, className) {}
    
    /// <summary>
    /// The base implementations do nothing, and GetSession returns null. A subclass that does not
    /// override a method has its selector left out of the optionals reported in
    /// _InitImplementedMethods.
    /// </summary>
    public virtual void DidConnectPeer(GKPeerPickerController picker, string peerID, GKSession session)
    {}
    
    public virtual void DidSelect(GKPeerPickerController picker, GKPeerPickerConnectionType type)
    {}
    
    public virtual GKSession GetSession(GKPeerPickerController picker, GKPeerPickerConnectionType type)
    {
      return null;
    }
    
    public virtual void DidCancel(GKPeerPickerController picker)
    {}
    
  };
}
