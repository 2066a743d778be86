/*
 * Lets managed code act as a UIDocumentInteractionController's delegate for eleven selectors.
 * _InitImplementedMethods hands each virtual method to _Hook as a delegate, with its native
 * setter, an unpacking callback and its selector, then passes the collected list to
 * _AnnounceOptionals. Callbacks are shared by argument shape: one serves the two
 * sending-to-application selectors and one serves the six controller-only ones. The delegate each
 * was hooked with decides which override runs. Those eight defer to the main thread and return
 * null; the three returning a Rect, view controller or view run on the calling thread and return a
 * serialized result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// Base of a document interaction controller's delegate. Each virtual method is empty; the
    /// ones a subclass overrides are hooked into the native controller.
    /// </summary>
    public class UIDocumentInteractionControllerDelegate : _IosBaseDelegate
    {
        /// <summary>
        /// There is one setter per selector, each taking the delegate's uuid and a string value.
        /// _Hook receives the setter matching the selector string it is given, and the __Internal
        /// entry point names must match symbols linked into the app binary.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionController_didEndSendingToApplication__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionController_willBeginSendingToApplication__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidDismissOpenInMenu__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidDismissOptionsMenu__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidEndPreview__handler(string objUuid, string value);
        /// <summary>
        /// The rect, view controller and view setters belong to selectors whose answers return to
        /// native code.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerRectForPreview__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerViewControllerForPreview__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerViewForPreview__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillBeginPreview__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillPresentOpenInMenu__handler(string objUuid, string value);
        [DllImport("__Internal")]
        protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillPresentOptionsMenu__handler(string objUuid, string value);

        static UIDocumentInteractionControllerDelegate()
        {
            // Reads _CoreExtrasInit's flag, so that type's static initialization runs on first use
            // of this one.
            if (_CoreExtrasInit._initialized) {}
        }

        /// <summary>
        /// Binds to the native helper class UP_UIDocumentInteractionControllerDelegate.
        /// </summary>
        public UIDocumentInteractionControllerDelegate() : base(_IosBaseClass._newHelper, "UP_UIDocumentInteractionControllerDelegate") {}

        /// <summary>
        /// Lets a subclass bind to a native helper class other than the default one named above.
        /// </summary>
        protected UIDocumentInteractionControllerDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}

        /// <summary>
        /// Installs a native handler for each method a subclass overrides, then announces those
        /// selectors in one list. Methods left as the empty defaults are not announced.
        /// </summary>
        protected override void _InitImplementedMethods()
        {
            // Base setup runs first. The list is new on each call, so only selectors added by
            // these hooks are announced.
            base._InitImplementedMethods();
            List<string> selectors = new List<string>();
            // DidEnd and WillBegin sending share _controller_application_callback. Each is hooked
            // with a delegate bound to its own virtual method, and a delegate from a virtual
            // method calls the most-derived override.
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Action<UIDocumentInteractionController, string>(DidEndSendingToApplication), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionController_didEndSendingToApplication__handler, _controller_application_callback, "documentInteractionController:didEndSendingToApplication:", selectors);
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Action<UIDocumentInteractionController, string>(WillBeginSendingToApplication), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionController_willBeginSendingToApplication__handler, _controller_application_callback, "documentInteractionController:willBeginSendingToApplication:", selectors);
            // This and the five other controller-only selectors below share _controller_callback,
            // since args carry only the controller. The delegate paired with each decides which
            // override runs.
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Action<UIDocumentInteractionController>(DidDismissOpenInMenu), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidDismissOpenInMenu__handler, _controller_callback, "documentInteractionControllerDidDismissOpenInMenu:", selectors);
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Action<UIDocumentInteractionController>(DidDismissOptionsMenu), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidDismissOptionsMenu__handler, _controller_callback, "documentInteractionControllerDidDismissOptionsMenu:", selectors);
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Action<UIDocumentInteractionController>(DidEndPreview), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidEndPreview__handler, _controller_callback, "documentInteractionControllerDidEndPreview:", selectors);
            // The rect, view controller and view selectors use Funcs with their own callbacks,
            // which answer on the calling thread.
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Func<UIDocumentInteractionController, Rect>(RectForPreview), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerRectForPreview__handler, _controller_Rect_callback, "documentInteractionControllerRectForPreview:", selectors);
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Func<UIDocumentInteractionController, UIViewController>(ViewControllerForPreview), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerViewControllerForPreview__handler, _controller_UIViewController_callback, "documentInteractionControllerViewControllerForPreview:", selectors);
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Func<UIDocumentInteractionController, UIView>(ViewForPreview), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerViewForPreview__handler, _controller_UIView_callback, "documentInteractionControllerViewForPreview:", selectors);
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Action<UIDocumentInteractionController>(WillBeginPreview), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillBeginPreview__handler, _controller_callback, "documentInteractionControllerWillBeginPreview:", selectors);
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Action<UIDocumentInteractionController>(WillPresentOpenInMenu), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillPresentOpenInMenu__handler, _controller_callback, "documentInteractionControllerWillPresentOpenInMenu:", selectors);
            _Hook(typeof(UIDocumentInteractionControllerDelegate), new Action<UIDocumentInteractionController>(WillPresentOptionsMenu), UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillPresentOptionsMenu__handler, _controller_callback, "documentInteractionControllerWillPresentOptionsMenu:", selectors);
            // Called once, after all eleven hooks have had the chance to add their selectors.
            _AnnounceOptionals(selectors);
        }

        public virtual void DidEndSendingToApplication(UIDocumentInteractionController controller, string application) {}

        public virtual void WillBeginSendingToApplication(UIDocumentInteractionController controller, string application) {}

        public virtual void DidDismissOpenInMenu(UIDocumentInteractionController controller) {}

        public virtual void DidDismissOptionsMenu(UIDocumentInteractionController controller) {}

        public virtual void DidEndPreview(UIDocumentInteractionController controller) {}

        /// <summary>
        /// The default result is a Rect with zero position and size.
        /// </summary>
        public virtual Rect RectForPreview(UIDocumentInteractionController controller) { return new Rect(); }

        /// <summary>
        /// Null is the default answer, passed through _Serializer._Serialize like an override's
        /// result.
        /// </summary>
        public virtual UIViewController ViewControllerForPreview(UIDocumentInteractionController controller) { return null; }

        public virtual UIView ViewForPreview(UIDocumentInteractionController controller) { return null; }

        public virtual void WillBeginPreview(UIDocumentInteractionController controller) {}

        public virtual void WillPresentOpenInMenu(UIDocumentInteractionController controller) {}

        public virtual void WillPresentOptionsMenu(UIDocumentInteractionController controller) {}

        /// <summary>
        /// One callback serves every method with these arguments: it reads them from args by their
        /// native names, and the override runs later on the main thread while native code gets
        /// null at once.
        /// </summary>
        private static object _controller_application_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // args is read only when the action runs, after this method has returned. A missing
            // key throws KeyNotFoundException on the main thread, not here.
            CoreXT.RunOnMainThread(delegate() {
                // An as cast to the wrong delegate type gives null, and the call at the end of the
                // action throws NullReferenceException.
                var _callback = _callbackGeneric as Action<UIDocumentInteractionController, string>;
                UIDocumentInteractionController controller = _ObjectCache._Create(typeof(UIDocumentInteractionController), args["controller"] as string) as UIDocumentInteractionController;
                // application is taken as a plain string, not wrapped as a handle.
                string application = args["application"] as string;
                _callback(controller, application);
            });
            // Neither override's outcome is reported back to native code.
            return null;
        }

        /// <summary>
        /// Serves six selectors with only the controller in args. The override reached depends
        /// solely on the delegate passed in, so pairing the wrong delegate with a selector in the
        /// hooks would call the wrong method.
        /// </summary>
        private static object _controller_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            CoreXT.RunOnMainThread(delegate() {
                var _callback = _callbackGeneric as Action<UIDocumentInteractionController>;
                // The controller handle is wrapped through _ObjectCache._Create on the main
                // thread, inside the action.
                UIDocumentInteractionController controller = _ObjectCache._Create(typeof(UIDocumentInteractionController), args["controller"] as string) as UIDocumentInteractionController;
                _callback(controller);
            });
            return null;
        }

        /// <summary>
        /// Native code waits for the answer, so this runs on the calling thread and returns the
        /// serialized result.
        /// </summary>
        private static object _controller_Rect_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            // A mismatched delegate type gives null here, and the call below throws
            // NullReferenceException synchronously, before any result is returned.
            var _callback = _callbackGeneric as Func<UIDocumentInteractionController, Rect>;
            UIDocumentInteractionController controller = _ObjectCache._Create(typeof(UIDocumentInteractionController), args["controller"] as string) as UIDocumentInteractionController;
            // The override runs before this returns, so a slow override holds up the native
            // caller. Rect is a struct, so a value always exists to serialize.
            return _Serializer._Serialize(_callback(controller));
        }

        /// <summary>
        /// Same synchronous shape as the Rect callback, but the override's UIViewController, which
        /// may be null, is what gets serialized.
        /// </summary>
        private static object _controller_UIViewController_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            var _callback = _callbackGeneric as Func<UIDocumentInteractionController, UIViewController>;
            UIDocumentInteractionController controller = _ObjectCache._Create(typeof(UIDocumentInteractionController), args["controller"] as string) as UIDocumentInteractionController;
            return _Serializer._Serialize(_callback(controller));
        }

        /// <summary>
        /// Differs from the view controller callback only in the delegate and the result type,
        /// UIView.
        /// </summary>
        private static object _controller_UIView_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            var _callback = _callbackGeneric as Func<UIDocumentInteractionController, UIView>;
            UIDocumentInteractionController controller = _ObjectCache._Create(typeof(UIDocumentInteractionController), args["controller"] as string) as UIDocumentInteractionController;
            // With the default override this serializes null.
            return _Serializer._Serialize(_callback(controller));
        }
    }
}
