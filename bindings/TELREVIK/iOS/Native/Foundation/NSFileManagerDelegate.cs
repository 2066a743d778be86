/*
 * Lets C# code answer the iOS file manager's delegate questions about copying, moving, linking and
 * removing items, and whether to continue after an error, by overriding virtual methods. When
 * _InitImplementedMethods runs, it uses reflection to find which of those virtuals a subclass
 * overrides. For each one it keeps a bound delegate in a _ref field and assigns it to a write-only
 * property. That property stores it in _CallbackCache and passes the returned id to a native
 * setter, keyed by this instance's Uuid. The selector names of all overridden methods are then
 * sent in one batch. When the native side calls back, a static _value_callback method rebuilds the
 * typed arguments from a string-keyed dictionary, calls the delegate and returns the serialized
 * bool.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
    /// <summary>
    /// Every protocol method has a path variant taking strings and a URL variant taking NSURL
    /// wrappers. Each is wired the same way: an extern setter, a _ref field, a write-only property,
    /// a virtual with a default of false, and a static callback.
    /// </summary>
    public class NSFileManagerDelegate : _IosBaseDelegate
    {
        /// <summary>
        /// Native setter for the copy-by-path handler. objUuid identifies the native delegate
        /// object. value is the callback id from _CallbackCache, or an empty string when the
        /// handler is cleared.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldCopyItemAtPath_toPath__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldCopyItemAtPath_toPath__handler(string objUuid, string value);

        /// <summary>
        /// Same contract as the path variant, for the URL form of the copy question.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldCopyItemAtURL_toURL__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldCopyItemAtURL_toURL__handler(string objUuid, string value);

        /// <summary>
        /// Registers or clears the link-by-path handler for the object named by objUuid.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldLinkItemAtPath_toPath__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldLinkItemAtPath_toPath__handler(string objUuid, string value);

        /// <summary>
        /// Registers or clears the link-by-URL handler for the object named by objUuid.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldLinkItemAtURL_toURL__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldLinkItemAtURL_toURL__handler(string objUuid, string value);

        /// <summary>
        /// Registers or clears the move-by-path handler for the object named by objUuid.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldMoveItemAtPath_toPath__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldMoveItemAtPath_toPath__handler(string objUuid, string value);

        /// <summary>
        /// Registers or clears the move-by-URL handler for the object named by objUuid.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldMoveItemAtURL_toURL__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldMoveItemAtURL_toURL__handler(string objUuid, string value);

        /// <summary>
        /// The error-recovery setters from here on take the same two strings. Their handlers
        /// receive an extra NSError argument before the source and destination.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler(string objUuid, string value);

        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler(string objUuid, string value);

        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler(string objUuid, string value);

        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler(string objUuid, string value);

        /// <summary>
        /// Registers or clears the handler asked whether to continue after a failed move by path.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler(string objUuid, string value);

        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler(string objUuid, string value);

        /// <summary>
        /// The removal variants have a single item argument (path or URL) instead of a source and
        /// destination pair.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_removingItemAtPath__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_removingItemAtPath__handler(string objUuid, string value);

        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_removingItemAtURL__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_removingItemAtURL__handler(string objUuid, string value);

        /// <summary>
        /// Registers or clears the handler asked whether an item at a path may be removed.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldRemoveItemAtPath__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldRemoveItemAtPath__handler(string objUuid, string value);

        /// <summary>
        /// Registers or clears the handler asked whether an item at a URL may be removed.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSFileManagerDelegate_set__fileManager_shouldRemoveItemAtURL__handler")]
        protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldRemoveItemAtURL__handler(string objUuid, string value);

        /// <summary>
        /// The static constructor only reads a flag, and its branch is empty. Under C# rules,
        /// reading a static field of _CoreExtrasInit makes that type's static initialization happen
        /// before this class is first used.
        /// </summary>
        static NSFileManagerDelegate()
        {
            if (!_CoreExtrasInit._initialized)
            {
            }
        }

        /// <summary>
        /// Binds a new instance to the native class name "UP_NSFileManagerDelegate" through the
        /// shared helper in the base class.
        /// </summary>
        public NSFileManagerDelegate ()
            : base (_IosBaseClass._newHelper, "UP_NSFileManagerDelegate")
        {
        }

        /// <summary>
        /// Lets subclasses supply their own helper and native class name instead of the defaults
        /// used by the public constructor.
        /// </summary>
        protected NSFileManagerDelegate(_IosBaseClass._NewHelper helper, string className)
            : base(helper, className)
        {
        }

        /// <summary>
        /// Each _ref field keeps the delegate bound to this instance's override, assigned only when
        /// that override exists. It is null for any method the subclass leaves alone.
        /// </summary>
        private System.Func<NSFileManager, string, string, bool> _fileManager_shouldCopyItemAtPath_toPath__handler_ref;
        private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldCopyItemAtURL_toURL__handler_ref;
        private System.Func<NSFileManager, string, string, bool> _fileManager_shouldLinkItemAtPath_toPath__handler_ref;
        private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldLinkItemAtURL_toURL__handler_ref;
        private System.Func<NSFileManager, string, string, bool> _fileManager_shouldMoveItemAtPath_toPath__handler_ref;
        private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldMoveItemAtURL_toURL__handler_ref;
        /// <summary>
        /// The error-recovery fields put NSError in second position, matching the argument order
        /// used by the callbacks further down.
        /// </summary>
        private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler_ref;
        private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler_ref;
        private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler_ref;
        private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler_ref;
        private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler_ref;
        private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler_ref;
        /// <summary>
        /// Removal fields have one item parameter, so their Func types take three arguments here
        /// and two for the plain should-remove forms.
        /// </summary>
        private System.Func<NSFileManager, NSError, string, bool> _fileManager_shouldProceedAfterError_removingItemAtPath__handler_ref;
        private System.Func<NSFileManager, NSError, NSURL, bool> _fileManager_shouldProceedAfterError_removingItemAtURL__handler_ref;
        private System.Func<NSFileManager, string, bool> _fileManager_shouldRemoveItemAtPath__handler_ref;
        private System.Func<NSFileManager, NSURL, bool> _fileManager_shouldRemoveItemAtURL__handler_ref;

		
        /// <summary>
        /// Write-only property: setting it sends the handler to the native side and stores nothing
        /// in C#. A null value sends an empty string to clear it. A non-null value is added to
        /// _CallbackCache together with the static callback that unpacks its arguments, and the
        /// resulting id is what the native setter receives.
        /// </summary>
        private System.Func<NSFileManager, string, string, bool> _fileManager_shouldCopyItemAtPath_toPath__handler {
            set {
                // Uuid must already identify the native object, because it is the key the native
                // setter uses to find which delegate to update.
                UP_NSFileManagerDelegate_set__fileManager_shouldCopyItemAtPath_toPath__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldCopyItemAtPath_toPath__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// The URL variant pairs the NSURL-typed handler with the callback that turns URL ids into
        /// NSURL wrappers.
        /// </summary>
        private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldCopyItemAtURL_toURL__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldCopyItemAtURL_toURL__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldCopyItemAtURL_toURL__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Same registration pattern for the link-by-path handler. The static callback passed
        /// alongside must match the Func type, or its cast yields null.
        /// </summary>
        private System.Func<NSFileManager, string, string, bool> _fileManager_shouldLinkItemAtPath_toPath__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldLinkItemAtPath_toPath__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldLinkItemAtPath_toPath__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Same registration pattern for the link-by-URL handler, paired with its URL-unpacking
        /// callback.
        /// </summary>
        private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldLinkItemAtURL_toURL__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldLinkItemAtURL_toURL__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldLinkItemAtURL_toURL__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Same registration pattern for the move-by-path handler.
        /// </summary>
        private System.Func<NSFileManager, string, string, bool> _fileManager_shouldMoveItemAtPath_toPath__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldMoveItemAtPath_toPath__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldMoveItemAtPath_toPath__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Same registration pattern for the move-by-URL handler.
        /// </summary>
        private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldMoveItemAtURL_toURL__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldMoveItemAtURL_toURL__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldMoveItemAtURL_toURL__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Error-recovery registration. The paired callback also rebuilds an NSError from its id
        /// before invoking the handler.
        /// </summary>
        private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler_value_callback, value, this));
            }
        }

        private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Registers the link-error handler for paths, paired with the callback that reads error,
        /// srcPath and dstPath.
        /// </summary>
        private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler_value_callback, value, this));
            }
        }

        private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Registers the move-error handler for paths, paired with the callback that reads error,
        /// srcPath and dstPath.
        /// </summary>
        private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler_value_callback, value, this));
            }
        }

        private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Registers the removal-error handler for paths, whose callback reads the single "path"
        /// key.
        /// </summary>
        private System.Func<NSFileManager, NSError, string, bool> _fileManager_shouldProceedAfterError_removingItemAtPath__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_removingItemAtPath__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldProceedAfterError_removingItemAtPath__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Registers the removal-error handler for URLs, whose callback reads the single "URL" key.
        /// </summary>
        private System.Func<NSFileManager, NSError, NSURL, bool> _fileManager_shouldProceedAfterError_removingItemAtURL__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_removingItemAtURL__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldProceedAfterError_removingItemAtURL__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Registers the should-remove handler for paths. It has no error argument.
        /// </summary>
        private System.Func<NSFileManager, string, bool> _fileManager_shouldRemoveItemAtPath__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldRemoveItemAtPath__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldRemoveItemAtPath__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Registers the should-remove handler for URLs, paired with the callback that wraps the
        /// "URL" id.
        /// </summary>
        private System.Func<NSFileManager, NSURL, bool> _fileManager_shouldRemoveItemAtURL__handler {
            set {
                UP_NSFileManagerDelegate_set__fileManager_shouldRemoveItemAtURL__handler(
                    Uuid,
                    value == null ? "" : _CallbackCache._Add(_set__fileManager_shouldRemoveItemAtURL__handler_value_callback, value, this));
            }
        }


        /// <summary>
        /// Decides which protocol methods the native object advertises. Only methods a subclass
        /// overrides are registered, so the default false bodies below are not handed to the native
        /// side by this method. Example: a subclass overriding only ShouldRemoveItemAt produces a
        /// list with just "fileManager:shouldRemoveItemAtURL:" and one native handler registration.
        /// </summary>
        protected override void _InitImplementedMethods()
        {
            // Runs the base registration first, so methods the base class handles are set up
            // before this class adds its own.
            base._InitImplementedMethods();

            // Reference point for the override test. Any method whose resolved declaring type
            // differs from this class came from a derived class.
            var klass = typeof(NSFileManagerDelegate);
            // Collects selector names; it stays empty when no override is found.
            var implemented = new List<string>();

            // Creating a delegate from a virtual method on this binds to the most-derived
            // override. Its Method.DeclaringType is therefore the overriding class when a subclass
            // overrides the method, and NSFileManagerDelegate when none does.
            if (new System.Func<NSFileManager, string, string, bool>(ShouldCopyItemAtPath).Method.DeclaringType != klass) {
                // The bound delegate is kept in the _ref field first, and that same instance is
                // then passed to the property setter.
                _fileManager_shouldCopyItemAtPath_toPath__handler_ref = ShouldCopyItemAtPath;
                // Assigning the property performs the native registration; nothing is stored by
                // the property itself.
                _fileManager_shouldCopyItemAtPath_toPath__handler = _fileManager_shouldCopyItemAtPath_toPath__handler_ref;
                // The selector text must match the native protocol selector exactly, including
                // every colon, for the native side to recognise it.
                implemented.Add("fileManager:shouldCopyItemAtPath:toPath:");
            }
            // The URL overload is tested separately from the path one, so a subclass can implement
            // either form or both.
            if (new System.Func<NSFileManager, NSURL, NSURL, bool>(ShouldCopyItemAt).Method.DeclaringType != klass) {
                _fileManager_shouldCopyItemAtURL_toURL__handler_ref = ShouldCopyItemAt;
                _fileManager_shouldCopyItemAtURL_toURL__handler = _fileManager_shouldCopyItemAtURL_toURL__handler_ref;
                implemented.Add("fileManager:shouldCopyItemAtURL:toURL:");
            }
            if (new System.Func<NSFileManager, string, string, bool>(ShouldLinkItemAtPath).Method.DeclaringType != klass) {
                _fileManager_shouldLinkItemAtPath_toPath__handler_ref = ShouldLinkItemAtPath;
                _fileManager_shouldLinkItemAtPath_toPath__handler = _fileManager_shouldLinkItemAtPath_toPath__handler_ref;
                implemented.Add("fileManager:shouldLinkItemAtPath:toPath:");
            }
            if (new System.Func<NSFileManager, NSURL, NSURL, bool>(ShouldLinkItemAt).Method.DeclaringType != klass) {
                _fileManager_shouldLinkItemAtURL_toURL__handler_ref = ShouldLinkItemAt;
                _fileManager_shouldLinkItemAtURL_toURL__handler = _fileManager_shouldLinkItemAtURL_toURL__handler_ref;
                implemented.Add("fileManager:shouldLinkItemAtURL:toURL:");
            }
            if (new System.Func<NSFileManager, string, string, bool>(ShouldMoveItemAtPath).Method.DeclaringType != klass) {
                _fileManager_shouldMoveItemAtPath_toPath__handler_ref = ShouldMoveItemAtPath;
                _fileManager_shouldMoveItemAtPath_toPath__handler = _fileManager_shouldMoveItemAtPath_toPath__handler_ref;
                implemented.Add("fileManager:shouldMoveItemAtPath:toPath:");
            }
            if (new System.Func<NSFileManager, NSURL, NSURL, bool>(ShouldMoveItemAt).Method.DeclaringType != klass) {
                _fileManager_shouldMoveItemAtURL_toURL__handler_ref = ShouldMoveItemAt;
                _fileManager_shouldMoveItemAtURL_toURL__handler = _fileManager_shouldMoveItemAtURL_toURL__handler_ref;
                implemented.Add("fileManager:shouldMoveItemAtURL:toURL:");
            }
            // ShouldProceedAfterErrorInCopying is overloaded. The explicit Func type, with string
            // parameters here, picks the path overload for the check.
            if (new System.Func<NSFileManager, NSError, string, string, bool>(ShouldProceedAfterErrorInCopying).Method.DeclaringType != klass) {
                _fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler_ref = ShouldProceedAfterErrorInCopying;
                _fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler = _fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler_ref;
                implemented.Add("fileManager:shouldProceedAfterError:copyingItemAtPath:toPath:");
            }
            // The NSURL-typed Func picks the URL overload of the same method name, so overriding
            // only one overload registers only that selector.
            if (new System.Func<NSFileManager, NSError, NSURL, NSURL, bool>(ShouldProceedAfterErrorInCopying).Method.DeclaringType != klass) {
                _fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler_ref = ShouldProceedAfterErrorInCopying;
                _fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler = _fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler_ref;
                implemented.Add("fileManager:shouldProceedAfterError:copyingItemAtURL:toURL:");
            }
            if (new System.Func<NSFileManager, NSError, string, string, bool>(ShouldProceedAfterErrorInLinking).Method.DeclaringType != klass) {
                _fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler_ref = ShouldProceedAfterErrorInLinking;
                _fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler = _fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler_ref;
                implemented.Add("fileManager:shouldProceedAfterError:linkingItemAtPath:toPath:");
            }
            if (new System.Func<NSFileManager, NSError, NSURL, NSURL, bool>(ShouldProceedAfterErrorInLinking).Method.DeclaringType != klass) {
                _fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler_ref = ShouldProceedAfterErrorInLinking;
                _fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler = _fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler_ref;
                implemented.Add("fileManager:shouldProceedAfterError:linkingItemAtURL:toURL:");
            }
            if (new System.Func<NSFileManager, NSError, string, string, bool>(ShouldProceedAfterErrorInMoving).Method.DeclaringType != klass) {
                _fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler_ref = ShouldProceedAfterErrorInMoving;
                _fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler = _fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler_ref;
                implemented.Add("fileManager:shouldProceedAfterError:movingItemAtPath:toPath:");
            }
            if (new System.Func<NSFileManager, NSError, NSURL, NSURL, bool>(ShouldProceedAfterErrorInMoving).Method.DeclaringType != klass) {
                _fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler_ref = ShouldProceedAfterErrorInMoving;
                _fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler = _fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler_ref;
                implemented.Add("fileManager:shouldProceedAfterError:movingItemAtURL:toURL:");
            }
            // The three-argument string Func selects the path overload of
            // ShouldProceedAfterErrorInRemoving.
            if (new System.Func<NSFileManager, NSError, string, bool>(ShouldProceedAfterErrorInRemoving).Method.DeclaringType != klass) {
                _fileManager_shouldProceedAfterError_removingItemAtPath__handler_ref = ShouldProceedAfterErrorInRemoving;
                _fileManager_shouldProceedAfterError_removingItemAtPath__handler = _fileManager_shouldProceedAfterError_removingItemAtPath__handler_ref;
                implemented.Add("fileManager:shouldProceedAfterError:removingItemAtPath:");
            }
            // The NSURL Func selects the URL overload of ShouldProceedAfterErrorInRemoving.
            if (new System.Func<NSFileManager, NSError, NSURL, bool>(ShouldProceedAfterErrorInRemoving).Method.DeclaringType != klass) {
                _fileManager_shouldProceedAfterError_removingItemAtURL__handler_ref = ShouldProceedAfterErrorInRemoving;
                _fileManager_shouldProceedAfterError_removingItemAtURL__handler = _fileManager_shouldProceedAfterError_removingItemAtURL__handler_ref;
                implemented.Add("fileManager:shouldProceedAfterError:removingItemAtURL:");
            }
            // The should-remove checks have no error parameter, so their Func types have only two
            // inputs.
            if (new System.Func<NSFileManager, string, bool>(ShouldRemoveItemAtPath).Method.DeclaringType != klass) {
                _fileManager_shouldRemoveItemAtPath__handler_ref = ShouldRemoveItemAtPath;
                _fileManager_shouldRemoveItemAtPath__handler = _fileManager_shouldRemoveItemAtPath__handler_ref;
                implemented.Add("fileManager:shouldRemoveItemAtPath:");
            }
            if (new System.Func<NSFileManager, NSURL, bool>(ShouldRemoveItemAt).Method.DeclaringType != klass) {
                _fileManager_shouldRemoveItemAtURL__handler_ref = ShouldRemoveItemAt;
                _fileManager_shouldRemoveItemAtURL__handler = _fileManager_shouldRemoveItemAtURL__handler_ref;
                implemented.Add("fileManager:shouldRemoveItemAtURL:");
            }

            // Skips the native call entirely when the subclass overrides none of these methods.
            if (implemented.Count > 0)
            {
                // Sends all selector names at once as one serialized list for the object
                // identified by Uuid.
                UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(implemented));
            }
        }
		
        /// <summary>
        /// Default answer is false. This body only runs when called directly from C#, since the
        /// native handler is registered only for overrides.
        /// </summary>
        public virtual bool ShouldCopyItemAtPath(NSFileManager fileManager, string srcPath, string dstPath)
        {
            return false;
        }
	
        /// <summary>
        /// URL form of the copy question. It has the same false default and is registered only when
        /// overridden.
        /// </summary>
        public virtual bool ShouldCopyItemAt(NSFileManager fileManager, NSURL srcURL, NSURL dstURL)
        {
            return false;
        }
	
        /// <summary>
        /// Path form of the link question. It has a false default and is registered only when
        /// overridden.
        /// </summary>
        public virtual bool ShouldLinkItemAtPath(NSFileManager fileManager, string srcPath, string dstPath)
        {
            return false;
        }
	
        /// <summary>
        /// URL form of the link question. It has a false default and is registered only when
        /// overridden.
        /// </summary>
        public virtual bool ShouldLinkItemAt(NSFileManager fileManager, NSURL srcURL, NSURL dstURL)
        {
            return false;
        }
	
        /// <summary>
        /// Path form of the move question. It has a false default and is registered only when
        /// overridden.
        /// </summary>
        public virtual bool ShouldMoveItemAtPath(NSFileManager fileManager, string srcPath, string dstPath)
        {
            return false;
        }
	
        /// <summary>
        /// URL form of the move question. It has a false default and is registered only when
        /// overridden.
        /// </summary>
        public virtual bool ShouldMoveItemAt(NSFileManager fileManager, NSURL srcURL, NSURL dstURL)
        {
            return false;
        }
	
        /// <summary>
        /// Path overload asked after a copy error. Overriding it registers
        /// "fileManager:shouldProceedAfterError:copyingItemAtPath:toPath:".
        /// </summary>
        public virtual bool ShouldProceedAfterErrorInCopying(NSFileManager fileManager, NSError error, string srcPath, string dstPath)
        {
            return false;
        }

        /// <summary>
        /// URL overload asked after a copy error. It is detected independently of the path overload
        /// above.
        /// </summary>
        public virtual bool ShouldProceedAfterErrorInCopying(NSFileManager fileManager, NSError error, NSURL srcURL, NSURL dstURL)
        {
            return false;
        }

        /// <summary>
        /// Path overload for link errors. It defaults to false and is registered only when
        /// overridden.
        /// </summary>
        public virtual bool ShouldProceedAfterErrorInLinking(NSFileManager fileManager, NSError error, string srcPath, string dstPath)
        {
            return false;
        }

        /// <summary>
        /// URL overload for link errors. It defaults to false and is registered only when
        /// overridden.
        /// </summary>
        public virtual bool ShouldProceedAfterErrorInLinking(NSFileManager fileManager, NSError error, NSURL srcURL, NSURL dstURL)
        {
            return false;
        }

        /// <summary>
        /// Path overload for move errors. It defaults to false and is registered only when
        /// overridden.
        /// </summary>
        public virtual bool ShouldProceedAfterErrorInMoving(NSFileManager fileManager, NSError error, string srcPath, string dstPath)
        {
            return false;
        }

        /// <summary>
        /// URL overload for move errors. It defaults to false and is registered only when
        /// overridden.
        /// </summary>
        public virtual bool ShouldProceedAfterErrorInMoving(NSFileManager fileManager, NSError error, NSURL srcURL, NSURL dstURL)
        {
            return false;
        }

        /// <summary>
        /// Path overload for removal errors. It takes one item argument instead of a source and
        /// destination.
        /// </summary>
        public virtual bool ShouldProceedAfterErrorInRemoving(NSFileManager fileManager, NSError error, string path)
        {
            return false;
        }

        /// <summary>
        /// URL overload for removal errors. Its parameter name URL matches the "URL" key its
        /// callback reads.
        /// </summary>
        public virtual bool ShouldProceedAfterErrorInRemoving(NSFileManager fileManager, NSError error, NSURL URL)
        {
            return false;
        }

        /// <summary>
        /// Path form of the remove question. It defaults to false.
        /// </summary>
        public virtual bool ShouldRemoveItemAtPath(NSFileManager fileManager, string path)
        {
            return false;
        }

        /// <summary>
        /// URL form of the remove question. It defaults to false.
        /// </summary>
        public virtual bool ShouldRemoveItemAt(NSFileManager fileManager, NSURL URL)
        {
            return false;
        }

        /// <summary>
        /// Invoked with the delegate stored in _CallbackCache and the argument dictionary from the
        /// native call. It rebuilds typed arguments, calls the handler, and returns the bool
        /// serialized by _Serializer.
        /// </summary>
        static object _set__fileManager_shouldCopyItemAtPath_toPath__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            // The stored delegate must be exactly this Func type. The setter above only pairs this
            // callback with such a delegate, so the cast matches.
            var _callback = _callbackGeneric as System.Func<NSFileManager, string, string, bool>;
            // The file manager arrives as an id string. _ObjectCache._Create turns it into an
            // NSFileManager wrapper of the requested type.
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            // Paths arrive as plain strings and are used directly. A value that is not a string
            // becomes null through the as cast.
            var srcPath = args["srcPath"] as String;
            var dstPath = args["dstPath"] as String;
            // The handler runs synchronously here, so its bool is available before this method
            // returns.
            var _retval = _callback(fileManager, srcPath, dstPath);
            // The bool is serialized rather than returned as is, so the native side always
            // receives the text form produced by _Serializer.
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// URL version of the copy callback. Source and destination arrive as ids and each becomes
        /// an NSURL through _ObjectCache.
        /// </summary>
        static object _set__fileManager_shouldCopyItemAtURL_toURL__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSURL, NSURL, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            // "srcURL" and "dstURL" must be present in args; the dictionary indexer throws when a
            // key is missing.
            var srcURL = _ObjectCache._Create(typeof(NSURL), args["srcURL"] as String) as NSURL;
            var dstURL = _ObjectCache._Create(typeof(NSURL), args["dstURL"] as String) as NSURL;
            var _retval = _callback(fileManager, srcURL, dstURL);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Link-by-path callback. It reads "fileManager", "srcPath" and "dstPath" and returns the
        /// serialized answer.
        /// </summary>
        static object _set__fileManager_shouldLinkItemAtPath_toPath__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, string, string, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var srcPath = args["srcPath"] as String;
            var dstPath = args["dstPath"] as String;
            var _retval = _callback(fileManager, srcPath, dstPath);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Link-by-URL callback. It wraps the file manager and both URLs before invoking the
        /// handler.
        /// </summary>
        static object _set__fileManager_shouldLinkItemAtURL_toURL__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSURL, NSURL, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var srcURL = _ObjectCache._Create(typeof(NSURL), args["srcURL"] as String) as NSURL;
            var dstURL = _ObjectCache._Create(typeof(NSURL), args["dstURL"] as String) as NSURL;
            var _retval = _callback(fileManager, srcURL, dstURL);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Move-by-path callback. It reads the same three keys as the copy and link path callbacks.
        /// </summary>
        static object _set__fileManager_shouldMoveItemAtPath_toPath__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, string, string, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var srcPath = args["srcPath"] as String;
            var dstPath = args["dstPath"] as String;
            var _retval = _callback(fileManager, srcPath, dstPath);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Move-by-URL callback. It wraps the file manager and both URLs from their ids.
        /// </summary>
        static object _set__fileManager_shouldMoveItemAtURL_toURL__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSURL, NSURL, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var srcURL = _ObjectCache._Create(typeof(NSURL), args["srcURL"] as String) as NSURL;
            var dstURL = _ObjectCache._Create(typeof(NSURL), args["dstURL"] as String) as NSURL;
            var _retval = _callback(fileManager, srcURL, dstURL);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Copy-error callback for paths. It adds an "error" key, which is wrapped as NSError, to
        /// the source and destination strings.
        /// </summary>
        static object _set__fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSError, string, string, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            // The error is rebuilt from its id through _ObjectCache in the same way as the file
            // manager.
            var error = _ObjectCache._Create(typeof(NSError), args["error"] as String) as NSError;
            var srcPath = args["srcPath"] as String;
            var dstPath = args["dstPath"] as String;
            var _retval = _callback(fileManager, error, srcPath, dstPath);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Copy-error callback for URLs. It wraps four ids: file manager, error, source and
        /// destination.
        /// </summary>
        static object _set__fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSError, NSURL, NSURL, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var error = _ObjectCache._Create(typeof(NSError), args["error"] as String) as NSError;
            var srcURL = _ObjectCache._Create(typeof(NSURL), args["srcURL"] as String) as NSURL;
            var dstURL = _ObjectCache._Create(typeof(NSURL), args["dstURL"] as String) as NSURL;
            var _retval = _callback(fileManager, error, srcURL, dstURL);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Link-error callback for paths. Its argument order is file manager, error, source, then
        /// destination.
        /// </summary>
        static object _set__fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSError, string, string, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var error = _ObjectCache._Create(typeof(NSError), args["error"] as String) as NSError;
            var srcPath = args["srcPath"] as String;
            var dstPath = args["dstPath"] as String;
            var _retval = _callback(fileManager, error, srcPath, dstPath);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Link-error callback for URLs. It wraps all four arguments through _ObjectCache.
        /// </summary>
        static object _set__fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSError, NSURL, NSURL, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var error = _ObjectCache._Create(typeof(NSError), args["error"] as String) as NSError;
            var srcURL = _ObjectCache._Create(typeof(NSURL), args["srcURL"] as String) as NSURL;
            var dstURL = _ObjectCache._Create(typeof(NSURL), args["dstURL"] as String) as NSURL;
            var _retval = _callback(fileManager, error, srcURL, dstURL);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Move-error callback for paths. It reads "error", "srcPath" and "dstPath" alongside the
        /// file manager.
        /// </summary>
        static object _set__fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSError, string, string, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var error = _ObjectCache._Create(typeof(NSError), args["error"] as String) as NSError;
            var srcPath = args["srcPath"] as String;
            var dstPath = args["dstPath"] as String;
            var _retval = _callback(fileManager, error, srcPath, dstPath);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Move-error callback for URLs. It wraps all four arguments through _ObjectCache.
        /// </summary>
        static object _set__fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSError, NSURL, NSURL, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var error = _ObjectCache._Create(typeof(NSError), args["error"] as String) as NSError;
            var srcURL = _ObjectCache._Create(typeof(NSURL), args["srcURL"] as String) as NSURL;
            var dstURL = _ObjectCache._Create(typeof(NSURL), args["dstURL"] as String) as NSURL;
            var _retval = _callback(fileManager, error, srcURL, dstURL);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Removal-error callback for paths. There is no destination, only a single "path" string.
        /// </summary>
        static object _set__fileManager_shouldProceedAfterError_removingItemAtPath__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSError, string, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var error = _ObjectCache._Create(typeof(NSError), args["error"] as String) as NSError;
            // The key is "path" here, not "srcPath", matching the single-item removal signature.
            var path = args["path"] as String;
            var _retval = _callback(fileManager, error, path);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Removal-error callback for URLs. The item URL is read under the key "URL".
        /// </summary>
        static object _set__fileManager_shouldProceedAfterError_removingItemAtURL__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSError, NSURL, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var error = _ObjectCache._Create(typeof(NSError), args["error"] as String) as NSError;
            // The key is case-sensitive "URL", as written by the native side for this selector.
            var URL = _ObjectCache._Create(typeof(NSURL), args["URL"] as String) as NSURL;
            var _retval = _callback(fileManager, error, URL);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Should-remove callback for paths. It reads only "fileManager" and "path".
        /// </summary>
        static object _set__fileManager_shouldRemoveItemAtPath__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, string, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            var path = args["path"] as String;
            var _retval = _callback(fileManager, path);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }

        /// <summary>
        /// Should-remove callback for URLs. It reads only "fileManager" and "URL".
        /// </summary>
        static object _set__fileManager_shouldRemoveItemAtURL__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string,object> args)
        {
            var _callback = _callbackGeneric as System.Func<NSFileManager, NSURL, bool>;
            var fileManager = _ObjectCache._Create(typeof(NSFileManager), args["fileManager"] as String) as NSFileManager;
            // System.String here is the same type as String in the other callbacks, so the id
            // conversion behaves identically.
            var URL = _ObjectCache._Create(typeof(NSURL), args["URL"] as System.String) as NSURL;
            var _retval = _callback(fileManager, URL);
            var _retstr = _Serializer._Serialize(_retval);
            return _retstr;
        }
    }

}
