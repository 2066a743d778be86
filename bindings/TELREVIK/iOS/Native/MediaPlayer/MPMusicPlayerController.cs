/*
 * Wraps a native music player as a C# object identified by a string handle. Every property read,
 * property write and command passes that handle as the first argument to a matching DllImport
 * entry point. Instances come from the static ApplicationMusicPlayer and IPodMusicPlayer
 * factories, which wrap the returned handles through _ObjectCache._Create, or from the
 * constructors. Enum-typed properties cross the boundary as ints and object-typed ones as handles,
 * and a null object is sent as an empty string. Change notifications reach C# as events whose
 * accessors register with NSNotificationCenter.DefaultCenter, either for this instance or, through
 * AllInstances, for any sender.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MediaPlayer {
    public class MPMusicPlayerController : TELREVIK.iOS.Native.Foundation.NSObject {
        #region DllImports

        /// <summary>
        /// These two entry points take no object handle. ApplicationMusicPlayer and IPodMusicPlayer
        /// wrap the handle each one returns.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_applicationMusicPlayer")]
        protected static extern string UP_MPMusicPlayerController_applicationMusicPlayer ();

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_iPodMusicPlayer")]
        protected static extern string UP_MPMusicPlayerController_iPodMusicPlayer ();

        /// <summary>
        /// The index comes back as an unsigned int, and indexOfNowPlayingItem passes it through
        /// without any mapping on the C# side.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_get_indexOfNowPlayingItem")]
        protected static extern uint UP_MPMusicPlayerController_get_indexOfNowPlayingItem (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_get_nowPlayingItem")]
        protected static extern string UP_MPMusicPlayerController_get_nowPlayingItem (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_set_nowPlayingItem")]
        protected static extern void UP_MPMusicPlayerController_set_nowPlayingItem (string objUuid, string value);

        /// <summary>
        /// Enum-valued properties are marshalled as plain ints. The wrappers below cast them to and
        /// from MPMusicPlaybackState, MPMusicRepeatMode and MPMusicShuffleMode.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_get_playbackState")]
        protected static extern int UP_MPMusicPlayerController_get_playbackState (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_get_repeatMode")]
        protected static extern int UP_MPMusicPlayerController_get_repeatMode (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_set_repeatMode")]
        protected static extern void UP_MPMusicPlayerController_set_repeatMode (string objUuid, int value);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_get_shuffleMode")]
        protected static extern int UP_MPMusicPlayerController_get_shuffleMode (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_set_shuffleMode")]
        protected static extern void UP_MPMusicPlayerController_set_shuffleMode (string objUuid, int value);

        /// <summary>
        /// Volume, rate and time travel as float, float and double. The wrappers apply no clamping
        /// or validation, so any value given to a setter reaches the native side as it is.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_get_volume")]
        protected static extern float UP_MPMusicPlayerController_get_volume (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_set_volume")]
        protected static extern void UP_MPMusicPlayerController_set_volume (string objUuid, float value);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_get_currentPlaybackRate")]
        protected static extern float UP_MPMusicPlayerController_get_currentPlaybackRate (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_set_currentPlaybackRate")]
        protected static extern void UP_MPMusicPlayerController_set_currentPlaybackRate (string objUuid, float value);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_get_currentPlaybackTime")]
        protected static extern double UP_MPMusicPlayerController_get_currentPlaybackTime (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_set_currentPlaybackTime")]
        protected static extern void UP_MPMusicPlayerController_set_currentPlaybackTime (string objUuid, double value);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_get_isPreparedToPlay")]
        protected static extern bool UP_MPMusicPlayerController_get_isPreparedToPlay (string objUuid);

        /// <summary>
        /// These entry points, like every command below, take only the object handle and return
        /// nothing. Any failure happens on the native side and is not reported to the caller.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_beginGeneratingPlaybackNotifications")]
        protected static extern void UP_MPMusicPlayerController_beginGeneratingPlaybackNotifications (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_endGeneratingPlaybackNotifications")]
        protected static extern void UP_MPMusicPlayerController_endGeneratingPlaybackNotifications (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_setQueueWithItemCollection_")]
        protected static extern void UP_MPMusicPlayerController_setQueueWithItemCollection_ (string objUuid, string itemCollection);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_setQueueWithQuery_")]
        protected static extern void UP_MPMusicPlayerController_setQueueWithQuery_ (string objUuid, string query);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_skipToBeginning")]
        protected static extern void UP_MPMusicPlayerController_skipToBeginning (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_skipToNextItem")]
        protected static extern void UP_MPMusicPlayerController_skipToNextItem (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_skipToPreviousItem")]
        protected static extern void UP_MPMusicPlayerController_skipToPreviousItem (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_beginSeekingBackward")]
        protected static extern void UP_MPMusicPlayerController_beginSeekingBackward (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_beginSeekingForward")]
        protected static extern void UP_MPMusicPlayerController_beginSeekingForward (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_endSeeking")]
        protected static extern void UP_MPMusicPlayerController_endSeeking (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_pause")]
        protected static extern void UP_MPMusicPlayerController_pause (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_play")]
        protected static extern void UP_MPMusicPlayerController_play (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_prepareToPlay")]
        protected static extern void UP_MPMusicPlayerController_prepareToPlay (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMusicPlayerController_stop")]
        protected static extern void UP_MPMusicPlayerController_stop (string objUuid);

        #endregion

        /// <summary>
        /// Reading _MediaPlayerInit._initialized makes the runtime run _MediaPlayerInit's static
        /// initialization before this class is first used; the branch is empty, so only that side
        /// effect matters.
        /// </summary>
        static MPMusicPlayerController () {
            if (_MediaPlayerInit._initialized) {
            } 
        }

#region Constructors

        /// <summary>
        /// This form leaves the wrapper without a handle. The form that also takes a uuid binds an
        /// existing native object through _Init.
        /// </summary>
        public MPMusicPlayerController (_NewHelper helper) : base (helper) {
        }

        public MPMusicPlayerController (_NewHelper helper, string uuid) : base (helper) {
            _Init ("MPMusicPlayerController", uuid);
        }

        public MPMusicPlayerController () : base (_newHelper) {
            // This allocates through the inherited NSObject entry point, using the class name. A
            // null or empty handle leaves _uuid null instead of calling _Init.
            string uuid = UP_NSObject_alloc_init ("MPMusicPlayerController");
            if (uuid != null && uuid.Length > 0) {
                _Init ("MPMusicPlayerController", uuid);
            } else {
                _uuid = null;
            }
        }

#endregion

        public static bool ClassExists {
            get {
                // Checks whether instances of the native class named MPMusicPlayerController
                // respond to the init selector, using InstancesRespondToSelector below.
                return InstancesRespondToSelector ("init");
            }
        }

        public virtual uint indexOfNowPlayingItem {
            get {
                return UP_MPMusicPlayerController_get_indexOfNowPlayingItem (Uuid);
            }
        }

        public virtual MPMediaItem nowPlayingItem {
            get {
                string temp__ = UP_MPMusicPlayerController_get_nowPlayingItem (Uuid);
                // The returned handle goes through _ObjectCache._Create. The as cast yields null
                // if the cached object is not an MPMediaItem.
                return (_ObjectCache._Create (typeof (MPMediaItem), temp__) as MPMediaItem);
            }
            set {
                // A null item is sent as an empty string, not as a null handle.
                UP_MPMusicPlayerController_set_nowPlayingItem (Uuid, ((value != null) ? value.Uuid : "") );
            }
        }

        public virtual MPMusicPlaybackState playbackState {
            get {
                int temp__ = UP_MPMusicPlayerController_get_playbackState (Uuid);
                // Casting an int to an enum does no range check. A native value with no named
                // member becomes an unnamed enum value rather than an exception.
                return (MPMusicPlaybackState) temp__;
            }
        }

        public virtual MPMusicRepeatMode repeatMode {
            get {
                int temp__ = UP_MPMusicPlayerController_get_repeatMode (Uuid);
                return (MPMusicRepeatMode) temp__;
            }
            set {
                // The setter sends the enum's underlying int, so the C# enum values must match the
                // native ones.
                UP_MPMusicPlayerController_set_repeatMode (Uuid, (int) value);
            }
        }

        public virtual MPMusicShuffleMode shuffleMode {
            get {
                int temp__ = UP_MPMusicPlayerController_get_shuffleMode (Uuid);
                return (MPMusicShuffleMode) temp__;
            }
            set {
                // The setter sends the enum's underlying int unchecked, so an undefined enum value
                // is passed on as is.
                UP_MPMusicPlayerController_set_shuffleMode (Uuid, (int) value);
            }
        }

        public virtual float volume {
            get {
                return UP_MPMusicPlayerController_get_volume (Uuid);
            }
            set {
                // The value is forwarded without clamping, so range limits are left to the native
                // player.
                UP_MPMusicPlayerController_set_volume (Uuid, value);
            }
        }

        public virtual float currentPlaybackRate {
            get {
                return UP_MPMusicPlayerController_get_currentPlaybackRate (Uuid);
            }
            set {
                // The rate is forwarded unchanged. Zero or negative values are not filtered on the
                // C# side.
                UP_MPMusicPlayerController_set_currentPlaybackRate (Uuid, value);
            }
        }

        public virtual double currentPlaybackTime {
            get {
                return UP_MPMusicPlayerController_get_currentPlaybackTime (Uuid);
            }
            set {
                // The time is forwarded unchanged. A value past the end of the item is not caught
                // here.
                UP_MPMusicPlayerController_set_currentPlaybackTime (Uuid, value);
            }
        }

        public virtual bool isPreparedToPlay {
            get {
                return UP_MPMusicPlayerController_get_isPreparedToPlay (Uuid);
            }
        }

        /// <summary>
        /// These four notification names are the ones the events below subscribe to. Each string
        /// equals its constant's name.
        /// </summary>
        public const string MPMusicPlayerControllerNowPlayingItemDidChangeNotification = @"MPMusicPlayerControllerNowPlayingItemDidChangeNotification";

        public const string MPMusicPlayerControllerPlaybackStateDidChangeNotification = @"MPMusicPlayerControllerPlaybackStateDidChangeNotification";

        public const string MPMusicPlayerControllerVolumeDidChangeNotification = @"MPMusicPlayerControllerVolumeDidChangeNotification";

        public const string MPMediaPlaybackIsPreparedToPlayDidChangeNotification = @"MPMediaPlaybackIsPreparedToPlayDidChangeNotification";

        /// <summary>
        /// Each per-instance event passes this as the sender object, so handlers are registered
        /// against this player only. Remove mirrors add with the same name, object and handler.
        /// </summary>
        public event System.EventHandler<NSNotificationEventArgs> NowPlayingItemDidChange {
            add {
                NSNotificationCenter.DefaultCenter ().AddObserver (MPMusicPlayerControllerNowPlayingItemDidChangeNotification, this, value);
            }
            remove {
                NSNotificationCenter.DefaultCenter ().RemoveObserver (MPMusicPlayerControllerNowPlayingItemDidChangeNotification, this, value);
            }
        }

        public event System.EventHandler<NSNotificationEventArgs> PlaybackStateDidChange {
            add {
                NSNotificationCenter.DefaultCenter ().AddObserver (MPMusicPlayerControllerPlaybackStateDidChangeNotification, this, value);
            }
            remove {
                NSNotificationCenter.DefaultCenter ().RemoveObserver (MPMusicPlayerControllerPlaybackStateDidChangeNotification, this, value);
            }
        }

        public event System.EventHandler<NSNotificationEventArgs> VolumeDidChange {
            add {
                NSNotificationCenter.DefaultCenter ().AddObserver (MPMusicPlayerControllerVolumeDidChangeNotification, this, value);
            }
            remove {
                NSNotificationCenter.DefaultCenter ().RemoveObserver (MPMusicPlayerControllerVolumeDidChangeNotification, this, value);
            }
        }

        public event System.EventHandler<NSNotificationEventArgs> MediaPlaybackIsPreparedToPlayDidChange {
            add {
                NSNotificationCenter.DefaultCenter ().AddObserver (MPMediaPlaybackIsPreparedToPlayDidChangeNotification, this, value);
            }
            remove {
                NSNotificationCenter.DefaultCenter ().RemoveObserver (MPMediaPlaybackIsPreparedToPlayDidChangeNotification, this, value);
            }
        }

        public event System.EventHandler<NSNotificationEventArgs> AllNotifications {
            add {
                // The (string) null cast selects the AddObserver overload that takes a name and
                // supplies no name. This subscription is therefore not limited to one of the four
                // names above, but it is still tied to this object.
                NSNotificationCenter.DefaultCenter ().AddObserver ((string) null, this, value);
            }
            remove {
                NSNotificationCenter.DefaultCenter ().RemoveObserver ((string) null, this, value);
            }
        }

        public static bool InstancesRespondToSelector (string selectorName) {
            // The native class name is hard-coded here, so a subclass calling this still queries
            // MPMusicPlayerController.
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("MPMusicPlayerController", selectorName);
        }

        /// <summary>
        /// Static factory. The handle from native code is wrapped through _ObjectCache._Create, and
        /// the as cast yields null if the cached object is not an MPMusicPlayerController.
        /// </summary>
        public static MPMusicPlayerController ApplicationMusicPlayer () {
            string temp__ = UP_MPMusicPlayerController_applicationMusicPlayer ();
            return (_ObjectCache._Create (typeof (MPMusicPlayerController), temp__) as MPMusicPlayerController);
        }

        /// <summary>
        /// This is the same wrapping path as ApplicationMusicPlayer, using a different native entry
        /// point.
        /// </summary>
        public static MPMusicPlayerController IPodMusicPlayer () {
            string temp__ = UP_MPMusicPlayerController_iPodMusicPlayer ();
            return (_ObjectCache._Create (typeof (MPMusicPlayerController), temp__) as MPMusicPlayerController);
        }

        /// <summary>
        /// In the MediaPlayer framework, a player posts its change notifications only between this
        /// call and EndGeneratingPlaybackNotifications. Handlers on the events above receive
        /// nothing until this call is made.
        /// </summary>
        public virtual void BeginGeneratingPlaybackNotifications () {
            UP_MPMusicPlayerController_beginGeneratingPlaybackNotifications (Uuid);
        }

        public virtual void EndGeneratingPlaybackNotifications () {
            UP_MPMusicPlayerController_endGeneratingPlaybackNotifications (Uuid);
        }

        public virtual void SetQueue (MPMediaItemCollection itemCollection) {
            // A null collection is sent as an empty string handle.
            UP_MPMusicPlayerController_setQueueWithItemCollection_ (Uuid, ((itemCollection != null) ? itemCollection.Uuid : "") );
        }

        public virtual void SetQueue (MPMediaQuery query) {
            // A null query is sent as an empty string handle. This overload and the collection
            // overload reach different entry points.
            UP_MPMusicPlayerController_setQueueWithQuery_ (Uuid, ((query != null) ? query.Uuid : "") );
        }

        public virtual void SkipToBeginning () {
            UP_MPMusicPlayerController_skipToBeginning (Uuid);
        }

        public virtual void SkipToNextItem () {
            UP_MPMusicPlayerController_skipToNextItem (Uuid);
        }

        public virtual void SkipToPreviousItem () {
            UP_MPMusicPlayerController_skipToPreviousItem (Uuid);
        }

        public virtual void BeginSeekingBackward () {
            UP_MPMusicPlayerController_beginSeekingBackward (Uuid);
        }

        /// <summary>
        /// BeginSeeking calls the forward-seeking entry point. The backward one is
        /// BeginSeekingBackward, and EndSeeking is the shared stop call for both.
        /// </summary>
        public virtual void BeginSeeking () {
            UP_MPMusicPlayerController_beginSeekingForward (Uuid);
        }

        public virtual void EndSeeking () {
            UP_MPMusicPlayerController_endSeeking (Uuid);
        }

        public virtual void Pause () {
            UP_MPMusicPlayerController_pause (Uuid);
        }

        public virtual void Play () {
            UP_MPMusicPlayerController_play (Uuid);
        }

        /// <summary>
        /// Whether preparation has finished can be read through isPreparedToPlay or observed
        /// through MediaPlaybackIsPreparedToPlayDidChange.
        /// </summary>
        public virtual void PrepareToPlay () {
            UP_MPMusicPlayerController_prepareToPlay (Uuid);
        }

        public virtual void Stop () {
            UP_MPMusicPlayerController_stop (Uuid);
        }

        /// <summary>
        /// Static events registered with a null sender object, so a registration is not tied to one
        /// player instance. The (NSObject) null cast selects the object-typed overload. Because the
        /// events are static, handlers stay registered until they are removed explicitly.
        /// </summary>
        public static class AllInstances {
            public static event System.EventHandler<NSNotificationEventArgs> NowPlayingItemDidChange {
                add {
                    NSNotificationCenter.DefaultCenter ().AddObserver (MPMusicPlayerControllerNowPlayingItemDidChangeNotification, (NSObject) null, value);
                }
                remove {
                    NSNotificationCenter.DefaultCenter ().RemoveObserver (MPMusicPlayerControllerNowPlayingItemDidChangeNotification, (NSObject) null, value);
                }
            }

            public static event System.EventHandler<NSNotificationEventArgs> PlaybackStateDidChange {
                add {
                    NSNotificationCenter.DefaultCenter ().AddObserver (MPMusicPlayerControllerPlaybackStateDidChangeNotification, (NSObject) null, value);
                }
                remove {
                    NSNotificationCenter.DefaultCenter ().RemoveObserver (MPMusicPlayerControllerPlaybackStateDidChangeNotification, (NSObject) null, value);
                }
            }

            public static event System.EventHandler<NSNotificationEventArgs> VolumeDidChange {
                add {
                    NSNotificationCenter.DefaultCenter ().AddObserver (MPMusicPlayerControllerVolumeDidChangeNotification, (NSObject) null, value);
                }
                remove {
                    NSNotificationCenter.DefaultCenter ().RemoveObserver (MPMusicPlayerControllerVolumeDidChangeNotification, (NSObject) null, value);
                }
            }

            public static event System.EventHandler<NSNotificationEventArgs> MediaPlaybackIsPreparedToPlayDidChange {
                add {
                    NSNotificationCenter.DefaultCenter ().AddObserver (MPMediaPlaybackIsPreparedToPlayDidChangeNotification, (NSObject) null, value);
                }
                remove {
                    NSNotificationCenter.DefaultCenter ().RemoveObserver (MPMediaPlaybackIsPreparedToPlayDidChangeNotification, (NSObject) null, value);
                }
            }

        } // class allinstances

    }
}
