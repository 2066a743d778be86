/*
 * Wraps the native now-playing info center. The static DefaultCenter factory reaches it and turns
 * the returned handle into a wrapper through _ObjectCache._Create. Its one property,
 * nowPlayingInfo, crosses the native boundary as a serialized string: writes go through
 * _Serializer._Serialize, and reads go through _Serializer._Deserialize and are then cast to a
 * dictionary. The string constants are keys for that dictionary.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MediaPlayer {
    public class MPNowPlayingInfoCenter : TELREVIK.iOS.Native.Foundation.NSObject {
        #region DllImports

        [DllImport ("__Internal", EntryPoint="UP_MPNowPlayingInfoCenter_defaultCenter")]
        protected static extern string UP_MPNowPlayingInfoCenter_defaultCenter ();

        [DllImport ("__Internal", EntryPoint="UP_MPNowPlayingInfoCenter_get_nowPlayingInfo")]
        protected static extern string UP_MPNowPlayingInfoCenter_get_nowPlayingInfo (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPNowPlayingInfoCenter_set_nowPlayingInfo")]
        protected static extern void UP_MPNowPlayingInfoCenter_set_nowPlayingInfo (string objUuid, string value);

        #endregion

        /// <summary>
        /// Reading _MediaPlayerInit._initialized makes the runtime run _MediaPlayerInit's static
        /// initialization before this class is first used.
        /// </summary>
        static MPNowPlayingInfoCenter () {
            if (_MediaPlayerInit._initialized) {
            } 
        }

#region Constructors

        public MPNowPlayingInfoCenter (_NewHelper helper) : base (helper) {
        }

        public MPNowPlayingInfoCenter (_NewHelper helper, string uuid) : base (helper) {
            _Init ("MPNowPlayingInfoCenter", uuid);
        }

        public MPNowPlayingInfoCenter () : base (_newHelper) {
            // A null or empty handle from native allocation leaves _uuid null instead of calling
            // _Init.
            string uuid = UP_NSObject_alloc_init ("MPNowPlayingInfoCenter");
            if (uuid != null && uuid.Length > 0) {
                _Init ("MPNowPlayingInfoCenter", uuid);
            } else {
                _uuid = null;
            }
        }

#endregion

        public static bool ClassExists {
            get {
                return InstancesRespondToSelector ("init");
            }
        }

        /// <summary>
        /// These are key names for entries in nowPlayingInfo. Each string equals its constant's
        /// name.
        /// </summary>
        public const string MPNowPlayingInfoPropertyPlaybackQueueIndex = @"MPNowPlayingInfoPropertyPlaybackQueueIndex";

        public const string MPNowPlayingInfoPropertyPlaybackQueueCount = @"MPNowPlayingInfoPropertyPlaybackQueueCount";

        public const string MPNowPlayingInfoPropertyChapterNumber = @"MPNowPlayingInfoPropertyChapterNumber";

        public const string MPNowPlayingInfoPropertyChapterCount = @"MPNowPlayingInfoPropertyChapterCount";

        public const string MPNowPlayingInfoPropertyPlaybackRate = @"MPNowPlayingInfoPropertyPlaybackRate";

        public virtual Dictionary<object, object> nowPlayingInfo {
            get {
                // The as cast yields null if the deserialized value is not a Dictionary<object,
                // object>. Edits to the returned dictionary are not sent back unless it is
                // assigned again through the setter.
                return (_Serializer._Deserialize (UP_MPNowPlayingInfoCenter_get_nowPlayingInfo (Uuid)) as Dictionary<object, object>);
            }
            set {
                // The whole dictionary is serialized and sent on each assignment. There is no
                // per-key update path.
                UP_MPNowPlayingInfoCenter_set_nowPlayingInfo (Uuid, _Serializer._Serialize (value));
            }
        }

        public static bool InstancesRespondToSelector (string selectorName) {
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("MPNowPlayingInfoCenter", selectorName);
        }

        public static MPNowPlayingInfoCenter DefaultCenter () {
            string temp__ = UP_MPNowPlayingInfoCenter_defaultCenter ();
            // The handle from native code is wrapped through _ObjectCache._Create. The as cast
            // yields null if the cached object is not an MPNowPlayingInfoCenter.
            return (_ObjectCache._Create (typeof (MPNowPlayingInfoCenter), temp__) as MPNowPlayingInfoCenter);
        }

    }
}
