/*
 * Wraps the native media library, exposing the shared default library, its last modification time
 * and its change notifications. The events keep no handler list of their own: add and remove
 * forward each handler to NSNotificationCenter.DefaultCenter with a notification name and an
 * object. Per-instance events pass this as the object, AllNotifications passes a null name, and
 * AllInstances.DidChange passes a null object. BeginGeneratingLibraryChangeNotifications and
 * EndGeneratingLibraryChangeNotifications are separate native calls, independent of subscribing to
 * DidChange.
 */
using System;
using System.Runtime.InteropServices;

using UnityEngine;

using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.MediaPlayer;

namespace TELREVIK.iOS.Native.MediaPlayer {
	//
	// MPMediaLibrary
	//
	
	public class MPMediaLibrary : NSObject {
		//
		// Constants
		//
		
		public const string	MPMediaLibraryDidChangeNotification	= "MPMediaLibraryDidChangeNotification";
		
		//
		// Static Class Attributes
		//
		
		static MPMediaLibrary() {
			// Touching the flag runs the native MediaPlayer initialization.
			if (_MediaPlayerInit._initialized) {
			}
		}
		
		public MPMediaLibrary(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		public MPMediaLibrary(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMediaLibrary", uuid);
		}
		
		public MPMediaLibrary() : base(_IosBaseClass._newHelper) {
			string uuid = UP_NSObject_alloc_init("MPMediaLibrary");
			if (uuid != null && uuid.Length > 0)
				_Init("MPMediaLibrary", uuid);
			else
				_uuid = null;
		}
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaLibrary_defaultMediaLibrary();
		
		[DllImport("__Internal")]
		protected static extern double		UP_MPMediaLibrary_get_lastModifiedDate(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void		UP_MPMediaLibrary_beginGeneratingLibraryChangeNotifications(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern void		UP_MPMediaLibrary_endGeneratingLibraryChangeNotifications(string objUuid);
	
		//
		// Static Properties
		//
			
		public static bool ClassExists {
			get { return MPMediaLibrary.InstancesRespondToSelector("init"); }
		}
		
		//
		// Properties
		//
		
		public virtual DateTime lastModifiedDate {
			get {
				// The native value is seconds from the epoch built here. Adding it gives a
				// DateTime of unspecified kind, which ToLocalTime treats as UTC. Example: 86400.0
				// yields one day after the epoch, shifted to the local time zone.
				DateTime date = new DateTime(1970, 1, 1).AddSeconds(UP_MPMediaLibrary_get_lastModifiedDate(this.Uuid)).ToLocalTime();
				return date;
			}
		}
		
		public event EventHandler<NSNotificationEventArgs> DidChange {
			add {
				// Pairs the library-change notification name with this instance as the object, so
				// the handler is tied to this library wrapper.
				NSNotificationCenter.DefaultCenter().AddObserver(
					MPMediaLibraryDidChangeNotification, this, value);
			}
			remove {
				// Removes using the same name, object and handler as the add.
				NSNotificationCenter.DefaultCenter().RemoveObserver(
					MPMediaLibraryDidChangeNotification, this, value);
			}
		}
		
		public event EventHandler<NSNotificationEventArgs> AllNotifications {
			add {
				// A null name, as in NSNotificationCenter, does not restrict which notification is
				// observed; only this instance is given as the object.
				NSNotificationCenter.DefaultCenter().AddObserver(null, this, value);
			}
			remove {
				NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value);
			}
		}
		
		//
		// Static Methods
		//
		
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaLibrary", selectorName);
		}
		
		public static MPMediaLibrary DefaultMediaLibrary() {
			// Each call maps the identifier of the native default library to a wrapper through
			// _ObjectCache.
			string uuid = UP_MPMediaLibrary_defaultMediaLibrary();
			return _ObjectCache._Create(typeof(MPMediaLibrary), uuid) as MPMediaLibrary;
		}
		
		//
		// Methods
		//
		
		public virtual void BeginGeneratingLibraryChangeNotifications() {
			// Starts native generation of library change notifications for this library; DidChange
			// handlers only relay what is posted.
			UP_MPMediaLibrary_beginGeneratingLibraryChangeNotifications(this.Uuid);
		}
		
		public virtual void EndGeneratingLibraryChangeNotifications() {
			// Stops the native generation begun by BeginGeneratingLibraryChangeNotifications.
			UP_MPMediaLibrary_endGeneratingLibraryChangeNotifications(this.Uuid);
		}
		
		//
		// Other
		//
		
		// Define static event handlers for all instances.
		public static class AllInstances {
			/// <summary>
			/// Uses a null object, so the handler is registered for the change notification
			/// regardless of which library instance posts it.
			/// </summary>
			public static event EventHandler<NSNotificationEventArgs> DidChange {
				add {
					NSNotificationCenter.DefaultCenter().AddObserver(
						MPMediaLibraryDidChangeNotification, null, value);
				}
				remove {
					NSNotificationCenter.DefaultCenter().RemoveObserver(
						MPMediaLibraryDidChangeNotification, null, value);
				}
			}
		}
	}
}
