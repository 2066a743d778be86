/*
 * Wraps a native UIDocumentInteractionController for Unity C# code, addressing the native object
 * by a uuid string and forwarding each instance property and method call to a P/Invoke entry point
 * linked into the app itself. Object references cross the boundary as uuids, with an empty string
 * standing for null, while the annotation, icons and rects go through _Serializer as strings.
 * Uuids coming back from native code are turned into managed wrappers with _ObjectCache._Create.
 * Delegate callbacks are offered as C# events and handler properties: the first subscription or
 * assignment creates one private nested delegate object and installs it as the native delegate,
 * and that object then passes each callback on to the stored handlers.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// Inherits uuid storage and _Init from NSObject; the members below pass Uuid straight to
    /// native code without checking it, so a wrapper whose default construction left _uuid null is
    /// handed on as is.
    /// </summary>
    public class UIDocumentInteractionController : NSObject
    {
        /// <summary>
        /// Carries the application string from the did-end-sending callback unchanged; a new
        /// instance is built for every callback.
        /// </summary>
        public class DidEndSendingToApplicationEventArgs : EventArgs
        {
            public readonly string application;
            public DidEndSendingToApplicationEventArgs(string application)
            {
                this.application = application;
            }
        }

        /// <summary>
        /// Carries the application string from the will-begin-sending callback, built fresh for
        /// every callback like the did-end arguments.
        /// </summary>
        public class WillBeginSendingToApplicationEventArgs : EventArgs
        {
            public readonly string application;
            public WillBeginSendingToApplicationEventArgs(string application)
            {
                this.application = application;
            }
        }

        /// <summary>
        /// Stays null until the first event add or handler assignment, which is why remove
        /// accessors and handler getters test for null instead of creating it; the field keeps a
        /// managed reference to the object whose handler fields the callbacks read.
        /// </summary>
        private _UIDocumentInteractionControllerDelegate _Delegate;

        /// <summary>
        /// Every entry point is resolved from "__Internal", the app binary itself; each takes the
        /// receiver's uuid first (except this factory), object arguments travel as uuids and object
        /// results come back as uuid strings.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_interactionControllerWithURL_")]
        protected static extern string UP_UIDocumentInteractionController_interactionControllerWithURL_(
            string url);
        /// <summary>
        /// Annotation values cross as serialized strings, so any object given to the setter must be
        /// something _Serializer can handle.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_get_annotation")]
        protected static extern string UP_UIDocumentInteractionController_get_annotation(
            string objUuid);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_set_annotation")]
        protected static extern void UP_UIDocumentInteractionController_set_annotation(
            string objUuid, string value);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_get_delegate")]
        protected static extern string UP_UIDocumentInteractionController_get_delegate(
            string objUuid);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_set_delegate")]
        protected static extern void UP_UIDocumentInteractionController_set_delegate(
            string objUuid, string value);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_get_icons")]
        protected static extern string UP_UIDocumentInteractionController_get_icons(
            string objUuid);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_get_name")]
        protected static extern string UP_UIDocumentInteractionController_get_name(
            string objUuid);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_set_name")]
        protected static extern void UP_UIDocumentInteractionController_set_name(
            string objUuid, string value);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_get_URL")]
        protected static extern string UP_UIDocumentInteractionController_get_URL(
            string objUuid);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_set_URL")]
        protected static extern void UP_UIDocumentInteractionController_set_URL(
            string objUuid, string value);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_get_UTI")]
        protected static extern string UP_UIDocumentInteractionController_get_UTI(
            string objUuid);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_set_UTI")]
        protected static extern void UP_UIDocumentInteractionController_set_UTI(
            string objUuid, string value);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_dismissMenuAnimated_")]
        protected static extern void UP_UIDocumentInteractionController_dismissMenuAnimated_(
            string objUuid, bool animated);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_dismissPreviewAnimated_")]
        protected static extern void UP_UIDocumentInteractionController_dismissPreviewAnimated_(
            string objUuid, bool animated);
        /// <summary>
        /// The rect arrives as a serialized string and the view as a uuid; the bool result is
        /// passed back to the caller unchanged.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_presentOpenInMenuFromRect_inView_animated_")]
        protected static extern bool UP_UIDocumentInteractionController_presentOpenInMenuFromRect_inView_animated_(
            string objUuid, string rect, string view, bool animated);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_presentOptionsMenuFromRect_inView_animated_")]
        protected static extern bool UP_UIDocumentInteractionController_presentOptionsMenuFromRect_inView_animated_(
            string objUuid, string rect, string view, bool animated);
        [DllImport("__Internal", EntryPoint="UP_UIDocumentInteractionController_presentPreviewAnimated_")]
        protected static extern bool UP_UIDocumentInteractionController_presentPreviewAnimated_(
            string objUuid, bool animated);

        /// <summary>
        /// Reads the _CoreExtrasInit flag; since accessing a static field requires its class to be
        /// initialized, this makes sure _CoreExtrasInit's static setup has run before this type is
        /// used.
        /// </summary>
        static UIDocumentInteractionController()
        {
            if (_CoreExtrasInit._initialized)
                return;
        }

        /// <summary>
        /// Passes the helper to the base and calls no _Init here, so no uuid is bound by this
        /// constructor itself.
        /// </summary>
        public UIDocumentInteractionController(_IosBaseClass._NewHelper helper) : base(helper)
        {}

        /// <summary>Uuid constructor</summary>
        /// <param name="uuid">The uuid</param>
        public UIDocumentInteractionController(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            // Binds the wrapper to an existing native object identified by uuid, under this class
            // name.
            _Init("UIDocumentInteractionController", uuid);
        }

        /// <summary>Default constructor</summary>
        public UIDocumentInteractionController() : base(_newHelper)
        {
            // Allocates a new native instance by class name; a null or empty result skips _Init
            // and leaves _uuid null, so the wrapper has no native object.
            string uuid = UP_NSObject_alloc_init("UIDocumentInteractionController");
            if (uuid != null && uuid.Length > 0) {
                _Init("UIDocumentInteractionController", uuid);
            } else {
                _uuid = null;
            }
        }

        /// <summary>
        /// Returns true if the object (class) can be instantiated.
        /// This check will make an upcall to iOS.
        /// </summary>
        public static bool ClassExists {
            get {
                // Answers by asking native code whether instances respond to "init", so it costs
                // one native call each time it is read.
                return InstancesRespondToSelector("init");
            }
        }

        public virtual object annotation {
            get {
                    // The native getter returns a serialized string which _Deserialize turns back
                    // into an object; the setter serializes the value the other way.
                    return _Serializer._Deserialize(UP_UIDocumentInteractionController_get_annotation(Uuid));
                    }
                        set {
                UP_UIDocumentInteractionController_set_annotation(Uuid, _Serializer._Serialize(value));
            }
        }

        public virtual UIDocumentInteractionControllerDelegate Delegate {
            get {
                string ret = UP_UIDocumentInteractionController_get_delegate(Uuid);
                // The returned uuid is mapped to a wrapper through the object cache; the as-cast
                // yields null if the cache hands back an object of another type.
                return _ObjectCache._Create(typeof(UIDocumentInteractionControllerDelegate), ret) as UIDocumentInteractionControllerDelegate;
            }
            set {
                // A null value is sent as an empty string; otherwise only the wrapper's uuid
                // crosses to native code.
                UP_UIDocumentInteractionController_set_delegate(Uuid, (value == null ? "" : value.Uuid));
            }
        }

        public virtual object[] icons {
            get {
                    // The as-cast gives null when the deserialized result is not an object array.
                    return _Serializer._Deserialize(UP_UIDocumentInteractionController_get_icons(Uuid)) as object[];
                    }
        }

        public virtual string name {
            get {
                    // Name and UTI are passed as plain strings in both directions, without the
                    // serializer used for annotation.
                    return UP_UIDocumentInteractionController_get_name(Uuid);
                    }
                        set {
                UP_UIDocumentInteractionController_set_name(Uuid, value);
            }
        }

        public virtual NSURL URL {
            get {
                string ret = UP_UIDocumentInteractionController_get_URL(Uuid);
                // Same pattern as Delegate: uuid from native, wrapper from the object cache, null
                // if the cast fails.
                return _ObjectCache._Create(typeof(NSURL), ret) as NSURL;
            }
            set {
                // A null URL is sent as an empty string.
                UP_UIDocumentInteractionController_set_URL(Uuid, (value == null ? "" : value.Uuid));
            }
        }

        public virtual string UTI {
            get {
                    return UP_UIDocumentInteractionController_get_UTI(Uuid);
                    }
                        set {
                UP_UIDocumentInteractionController_set_UTI(Uuid, value);
            }
        }

        public static bool InstancesRespondToSelector (string selectorName)
        {
            // Goes through NSObject's static entry point, passing this class's name so the check
            // is made against this native class.
            return NSObject.UP_NSObject_instancesRespondToSelector("UIDocumentInteractionController", selectorName);
        }

        public static UIDocumentInteractionController InteractionController(
            NSURL url)
        {
            // A null url is sent as an empty string; the uuid that comes back is wrapped through
            // the object cache and cast to this type.
            string res = UP_UIDocumentInteractionController_interactionControllerWithURL_(
                url == null ? "" : url.Uuid);
            return _ObjectCache._Create(typeof(UIDocumentInteractionController), res) as UIDocumentInteractionController;
        }


        /// <summary>
        /// Forwards the animated flag as is; DismissPreview below follows the same pattern for the
        /// preview.
        /// </summary>
        public virtual void DismissMenu(bool animated)
        {
            UP_UIDocumentInteractionController_dismissMenuAnimated_(Uuid, animated);
        }

        public virtual void DismissPreview(bool animated)
        {
            UP_UIDocumentInteractionController_dismissPreviewAnimated_(Uuid, animated);
        }

        public virtual bool PresentOpenInMenu(
            UnityEngine.Rect rect, UIView view, bool animated)
        {
            // The Unity Rect is serialized to a string, a null view is sent as an empty string,
            // and the native bool result is returned directly.
            return UP_UIDocumentInteractionController_presentOpenInMenuFromRect_inView_animated_(Uuid, 
                _Serializer._Serialize(rect), view == null ? "" : view.Uuid, animated);
        }

        public virtual bool PresentOptionsMenu(
            UnityEngine.Rect rect, UIView view, bool animated)
        {
            // Same argument handling as PresentOpenInMenu, calling the options-menu entry point
            // instead.
            return UP_UIDocumentInteractionController_presentOptionsMenuFromRect_inView_animated_(Uuid, 
                _Serializer._Serialize(rect), view == null ? "" : view.Uuid, animated);
        }

        public virtual bool PresentPreview(bool animated)
        {
            // Passes only the animated flag; the preview's rect, view and view controller are
            // supplied through the handler properties below.
            return UP_UIDocumentInteractionController_presentPreviewAnimated_(Uuid, animated);
        }

        #region Delegate Methods
        /// <summary>
        /// Each add creates _Delegate if needed, then reads Delegate from native code and reassigns
        /// it when it is not our object, so subscribing again reinstalls the private delegate if
        /// other code replaced it through the Delegate property. Remove only detaches the handler
        /// and never clears or restores the native delegate, so the private delegate stays
        /// installed even with no handlers left.
        /// </summary>
        public event EventHandler<DidEndSendingToApplicationEventArgs> DidEndSendingToApplication {
            add {
                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidEndSendingToApplicationHandlers += value;
            }
            remove {
                if (_Delegate != null) {
                    _Delegate._DidEndSendingToApplicationHandlers -= value;
                }
            }
        }
        /// <summary>
        /// Same lazy install as DidEndSendingToApplication; subscribers get the controller as
        /// sender and the application string in the arguments.
        /// </summary>
        public event EventHandler<WillBeginSendingToApplicationEventArgs> WillBeginSendingToApplication {
            add {
                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._WillBeginSendingToApplicationHandlers += value;
            }
            remove {
                if (_Delegate != null) {
                    _Delegate._WillBeginSendingToApplicationHandlers -= value;
                }
            }
        }
        /// <summary>
        /// Same lazy install; subscribers get the controller as sender and EventArgs.Empty.
        /// </summary>
        public event EventHandler<EventArgs> DidDismissOpenInMenu {
            add {
                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidDismissOpenInMenuHandlers += value;
            }
            remove {
                if (_Delegate != null) {
                    _Delegate._DidDismissOpenInMenuHandlers -= value;
                }
            }
        }
        /// <summary>
        /// Same lazy install and removal rules as DidDismissOpenInMenu.
        /// </summary>
        public event EventHandler<EventArgs> DidDismissOptionsMenu {
            add {
                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidDismissOptionsMenuHandlers += value;
            }
            remove {
                if (_Delegate != null) {
                    _Delegate._DidDismissOptionsMenuHandlers -= value;
                }
            }
        }
        /// <summary>
        /// Same lazy install and removal rules as the other EventArgs events.
        /// </summary>
        public event EventHandler<EventArgs> DidEndPreview {
            add {
                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._DidEndPreviewHandlers += value;
            }
            remove {
                if (_Delegate != null) {
                    _Delegate._DidEndPreviewHandlers -= value;
                }
            }
        }
        /// <summary>
        /// Unlike the events, this holds one Func, so assigning replaces any earlier handler. The
        /// getter returns null without creating the delegate, while the setter installs the
        /// delegate even when given null; with no handler, RectForPreview answers with an all-zero
        /// Rect.
        /// </summary>
        public Func<UIDocumentInteractionController, UnityEngine.Rect> rectForPreviewHandler {
            get {
                if (_Delegate == null) {
                    return null;
                } else {
                    return _Delegate._RectForPreviewHandler;
                }
            }
            set {
                                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._RectForPreviewHandler = value;
            }
        }
        /// <summary>
        /// Single-handler property with the same install rules as rectForPreviewHandler; with no
        /// handler the callback returns null.
        /// </summary>
        public Func<UIDocumentInteractionController, UIViewController> viewControllerForPreviewHandler {
            get {
                if (_Delegate == null) {
                    return null;
                } else {
                    return _Delegate._ViewControllerForPreviewHandler;
                }
            }
            set {
                                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._ViewControllerForPreviewHandler = value;
            }
        }
        /// <summary>
        /// Single-handler property with the same install rules; with no handler ViewForPreview
        /// returns null.
        /// </summary>
        public Func<UIDocumentInteractionController, UIView> viewForPreviewHandler {
            get {
                if (_Delegate == null) {
                    return null;
                } else {
                    return _Delegate._ViewForPreviewHandler;
                }
            }
            set {
                                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._ViewForPreviewHandler = value;
            }
        }
        /// <summary>
        /// Same lazy install and removal rules as the other events.
        /// </summary>
        public event EventHandler<EventArgs> WillBeginPreview {
            add {
                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._WillBeginPreviewHandlers += value;
            }
            remove {
                if (_Delegate != null) {
                    _Delegate._WillBeginPreviewHandlers -= value;
                }
            }
        }
        /// <summary>
        /// Same lazy install and removal rules as the other events.
        /// </summary>
        public event EventHandler<EventArgs> WillPresentOpenInMenu {
            add {
                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._WillPresentOpenInMenuHandlers += value;
            }
            remove {
                if (_Delegate != null) {
                    _Delegate._WillPresentOpenInMenuHandlers -= value;
                }
            }
        }
        /// <summary>
        /// Same lazy install and removal rules as the other events.
        /// </summary>
        public event EventHandler<EventArgs> WillPresentOptionsMenu {
            add {
                if (_Delegate == null) {
                    _Delegate = new _UIDocumentInteractionControllerDelegate();
                }
                if (Delegate != _Delegate) {
                    Delegate = _Delegate;
                }
                _Delegate._WillPresentOptionsMenuHandlers += value;
            }
            remove {
                if (_Delegate != null) {
                    _Delegate._WillPresentOptionsMenuHandlers -= value;
                }
            }
        }
        /// <summary>
        /// Each override checks its stored handler and invokes it when set; with none, void
        /// callbacks do nothing and value callbacks return a default, so the native side always
        /// gets an answer.
        /// </summary>
        internal class _UIDocumentInteractionControllerDelegate : UIDocumentInteractionControllerDelegate
        {
            /// <summary>
            /// Multicast delegates combined by the event add and remove accessors; a field is null
            /// when it has no subscribers.
            /// </summary>
            internal EventHandler<DidEndSendingToApplicationEventArgs> _DidEndSendingToApplicationHandlers;
            internal EventHandler<WillBeginSendingToApplicationEventArgs> _WillBeginSendingToApplicationHandlers;
            internal EventHandler<EventArgs> _DidDismissOpenInMenuHandlers;
            internal EventHandler<EventArgs> _DidDismissOptionsMenuHandlers;
            internal EventHandler<EventArgs> _DidEndPreviewHandlers;
            /// <summary>
            /// These three Func fields hold at most one handler each, set only through the handler
            /// properties.
            /// </summary>
            internal Func<UIDocumentInteractionController, UnityEngine.Rect> _RectForPreviewHandler;
            internal Func<UIDocumentInteractionController, UIViewController> _ViewControllerForPreviewHandler;
            internal Func<UIDocumentInteractionController, UIView> _ViewForPreviewHandler;
            internal EventHandler<EventArgs> _WillBeginPreviewHandlers;
            internal EventHandler<EventArgs> _WillPresentOpenInMenuHandlers;
            internal EventHandler<EventArgs> _WillPresentOptionsMenuHandlers;
            public _UIDocumentInteractionControllerDelegate() : base()
            {}
            public override void DidEndSendingToApplication ( UIDocumentInteractionController controller,  string application)
            {
                if (_DidEndSendingToApplicationHandlers != null) {
                    // The sender is the controller passed to the callback, not this delegate
                    // object.
                    _DidEndSendingToApplicationHandlers(controller, new DidEndSendingToApplicationEventArgs(application));
                }
            }
            public override void WillBeginSendingToApplication ( UIDocumentInteractionController controller,  string application)
            {
                if (_WillBeginSendingToApplicationHandlers != null) {
                    _WillBeginSendingToApplicationHandlers(controller, new WillBeginSendingToApplicationEventArgs(application));
                }
            }
            public override void DidDismissOpenInMenu ( UIDocumentInteractionController controller)
            {
                if (_DidDismissOpenInMenuHandlers != null) {
                    // EventArgs.Empty is the shared empty instance, so no allocation is made per
                    // callback.
                    _DidDismissOpenInMenuHandlers(controller, EventArgs.Empty);
                }
            }
            public override void DidDismissOptionsMenu ( UIDocumentInteractionController controller)
            {
                if (_DidDismissOptionsMenuHandlers != null) {
                    _DidDismissOptionsMenuHandlers(controller, EventArgs.Empty);
                }
            }
            public override void DidEndPreview ( UIDocumentInteractionController controller)
            {
                if (_DidEndPreviewHandlers != null) {
                    _DidEndPreviewHandlers(controller, EventArgs.Empty);
                }
            }
            public override UnityEngine.Rect RectForPreview ( UIDocumentInteractionController controller)
            {
                if (_RectForPreviewHandler != null) {
                    // Only the handler's return value is used; the controller argument is passed
                    // through unchanged.
                    return _RectForPreviewHandler(controller);
                }
                // A default Rect has x, y, width and height all zero.
                return new UnityEngine.Rect();
            }
            public override UIViewController ViewControllerForPreview ( UIDocumentInteractionController controller)
            {
                if (_ViewControllerForPreviewHandler != null) {
                    return _ViewControllerForPreviewHandler(controller);
                }
                // A null result here comes from having no handler, not from native code.
                return null;
            }
            public override UIView ViewForPreview ( UIDocumentInteractionController controller)
            {
                if (_ViewForPreviewHandler != null) {
                    return _ViewForPreviewHandler(controller);
                }
                // Returns null when no handler is set, like ViewControllerForPreview.
                return null;
            }
            public override void WillBeginPreview ( UIDocumentInteractionController controller)
            {
                if (_WillBeginPreviewHandlers != null) {
                    // Invoked with the controller as sender, matching the other void callbacks.
                    _WillBeginPreviewHandlers(controller, EventArgs.Empty);
                }
            }
            public override void WillPresentOpenInMenu ( UIDocumentInteractionController controller)
            {
                if (_WillPresentOpenInMenuHandlers != null) {
                    _WillPresentOpenInMenuHandlers(controller, EventArgs.Empty);
                }
            }
            public override void WillPresentOptionsMenu ( UIDocumentInteractionController controller)
            {
                if (_WillPresentOptionsMenuHandlers != null) {
                    _WillPresentOptionsMenuHandlers(controller, EventArgs.Empty);
                }
            }
        }

        #endregion
    }
}
