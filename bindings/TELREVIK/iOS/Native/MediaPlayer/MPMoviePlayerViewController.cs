/*
 * Wraps a native movie player view controller as a C# object identified by a string handle. Each
 * member passes that handle, or the class name when creating, to a DllImport entry point linked
 * into the process itself ("__Internal"). An instance either allocates a native object and stores
 * the returned handle through _Init, or adopts a handle the caller supplies. Object-valued results
 * come back as handles and are turned into wrappers by _ObjectCache._Create.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MediaPlayer {
    public class MPMoviePlayerViewController : TELREVIK.iOS.Native.UIKit.UIViewController {
        #region DllImports

        [DllImport ("__Internal", EntryPoint="UP_MPMoviePlayerViewController_get_moviePlayer")]
        protected static extern string UP_MPMoviePlayerViewController_get_moviePlayer (string objUuid);

        [DllImport ("__Internal", EntryPoint="UP_MPMoviePlayerViewController_alloc_initWithContentURL_")]
        protected static extern string UP_MPMoviePlayerViewController_alloc_initWithContentURL_ (string className, string contentURL);

        [DllImport ("__Internal", EntryPoint="UP_MPMoviePlayerViewController_shouldAutorotateToInterfaceOrientation_")]
        protected static extern bool UP_MPMoviePlayerViewController_shouldAutorotateToInterfaceOrientation_ (string objUuid, int toInterfaceOrientation);

        #endregion

        /// <summary>
        /// Reading _MediaPlayerInit._initialized makes the runtime run _MediaPlayerInit's static
        /// initialization before this class is first used; the branch is empty, so only that side
        /// effect matters.
        /// </summary>
        static MPMoviePlayerViewController () {
            if (_MediaPlayerInit._initialized) {
            } 
        }

#region Constructors

        /// <summary>
        /// This form leaves the wrapper without a handle. The two-argument form below is the one
        /// that binds an existing native object.
        /// </summary>
        public MPMoviePlayerViewController (_NewHelper helper) : base (helper) {
        }

        public MPMoviePlayerViewController (_NewHelper helper, string uuid) : base (helper) {
            _Init ("MPMoviePlayerViewController", uuid);
        }

        public MPMoviePlayerViewController () : base (_newHelper) {
            // A null or empty handle means native allocation returned nothing, so _uuid is left
            // null instead of calling _Init.
            string uuid = UP_NSObject_alloc_init ("MPMoviePlayerViewController");
            if (uuid != null && uuid.Length > 0) {
                _Init ("MPMoviePlayerViewController", uuid);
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

        public virtual MPMoviePlayerController moviePlayer {
            get {
                string temp__ = UP_MPMoviePlayerViewController_get_moviePlayer (Uuid);
                // The as cast yields null when the cache returns something that is not an
                // MPMoviePlayerController.
                return (_ObjectCache._Create (typeof (MPMoviePlayerController), temp__) as MPMoviePlayerController);
            }
        }

        public MPMoviePlayerViewController (TELREVIK.iOS.Native.Foundation.NSURL contentURL) : base (_newHelper) {
            // A null URL is sent as an empty string, not as a null handle.
            string temp__ = UP_MPMoviePlayerViewController_alloc_initWithContentURL_ ("MPMoviePlayerViewController", ((contentURL != null) ? contentURL.Uuid : "") );
            if (temp__ != null && temp__.Length > 0) {
                _Init ("MPMoviePlayerViewController", temp__); 
            } else {
                _uuid = null;
            }
        }

        public static bool InstancesRespondToSelector (string selectorName) {
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("MPMoviePlayerViewController", selectorName);
        }

        public virtual bool ShouldAutorotateToInterfaceOrientation (TELREVIK.iOS.Native.UIKit.UIInterfaceOrientation toInterfaceOrientation) {
            // The enum crosses the boundary as its underlying int, so its numeric values must
            // match the native orientation values.
            return UP_MPMoviePlayerViewController_shouldAutorotateToInterfaceOrientation_ (Uuid, (int) toInterfaceOrientation);
        }
    }
}
