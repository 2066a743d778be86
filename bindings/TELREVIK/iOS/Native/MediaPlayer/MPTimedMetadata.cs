using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.MediaPlayer
{	
	/// <summary>
	/// iOS class wrapper for Class Reference <br />
	/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPTimedMetadata_Class/Reference/Reference.html
	/// </summary>
	public class MPTimedMetadata : NSObject
	{
		#region Static External Methods
		
		/// <summary>
		/// These entry points are looked up in code linked into the app itself ("__Internal"). Each
		/// one takes the native object's uuid string.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_MPTimedMetadata_get_allMetadata(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string UP_MPTimedMetadata_get_key(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string UP_MPTimedMetadata_get_keyspace(string objUuid);
		
		/// <summary>
		/// The timestamp comes back as a plain double, with no string deserialization like the
		/// other getters use.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern double UP_MPTimedMetadata_get_timestamp(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string UP_MPTimedMetadata_get_value(string objUuid);
		
		#endregion
		
		
		#region Static Constructor
		
		/// <summary>
		/// Reading this static field makes _MediaPlayerInit's type initialization run before this
		/// class is first used. Only the read matters; the empty body is enough.
		/// </summary>
		static MPTimedMetadata()
		{
			if (_MediaPlayerInit._initialized)
			{}
		}
		
		#endregion
		
		
		#region Init
		
		/// <summary>
		/// This constructor is internal. It should only be called from the _MediaPlayerInit class. To create new instances of
		/// this class, you should use the other constructor:
		///
		/// public MPTimedMetadata() : base(_IosBaseClass._newHelper)
		/// </summary>
		public MPTimedMetadata(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		
		/// <summary>
		/// This constructor is internal. It should only be called from the _ObjectCache class to create the C# wrapper class
		/// for already instantiated native objects.
		/// </summary>
		public MPTimedMetadata(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// Binds this wrapper to a native object that already exists under the given uuid. No
			// native object is created here.
			_Init("MPTimedMetadata", uuid);
		}
		
		/// <summary>
		/// This constructor should be called to create new native objects and instantiate the C# wrapper class.
		/// </summary>
		public MPTimedMetadata() : base(_IosBaseClass._newHelper)
		{
			// Creates the native object. The returned uuid is the only link between this wrapper
			// and the native instance.
			string uuid = UP_NSObject_alloc_init("MPTimedMetadata");
			// A null or empty uuid means no native object was made. The wrapper is then left with
			// a null uuid.
			if (uuid != null && uuid.Length > 0)
			{
				_Init("MPTimedMetadata", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		#endregion
		
		
		#region Classes
		
		/// <summary>
		/// Wrapper class to hold static function/action ios calls
		/// </summary>
		public static class AllInstances
		{
			/// <summary>
			/// Property wrapper for native property MoviePlayerTimedMetadataUpdated (MPMoviePlayerTimedMetadataUpdatedNotification).<br />
			///
			/// Automatically added and removes observers for you.
			/// </summary>
			public static event System.EventHandler<NSNotificationEventArgs> MoviePlayerTimedMetadataUpdated
			{
				add
				{
					// Passing null as the sender subscribes to this notification from every
					// sender, not from one instance.
					NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerTimedMetadataUpdatedNotification, null, value);
				}
				remove
				{
					// Removal passes the same name, null sender and handler that add used.
					NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerTimedMetadataUpdatedNotification, null, value);
				}
			}
		
			/// <summary>
			/// Property wrapper for native property MoviePlayerTimedMetadataUserInfoKey (MPMoviePlayerTimedMetadataUserInfoKey).<br />
			///
			/// Automatically added and removes observers for you.
			/// </summary>
			public static event System.EventHandler<NSNotificationEventArgs> MoviePlayerTimedMetadataUserInfoKey
			{
				add
				{
					// Registers for the timed metadata updated notification, whose user info
					// holds the metadata under MPMoviePlayerTimedMetadataUserInfoKey, from any sender.
					NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerTimedMetadataUpdatedNotification, null, value);
				}
				remove
				{
					NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerTimedMetadataUpdatedNotification, null, value);
				}
			}
		}
		
		#endregion
		

		#region Properties

		/// <summary>
		/// Replacement for ObjC class method. <br />
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPTimedMetadata_Class/Reference/Reference.html#//apple_ref/doc/uid/TP40013127-CH1-SW7
		/// </summary>
		public static bool ClassExists
		{
			// True when native instances answer init. This is the presence test for the class on
			// the running device.
			get { return InstancesRespondToSelector("init"); }
		}
			
		
		/// <summary>
		/// Property wrapper for native property allMetadata (allMetadata).<br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPTimedMetadata_Class/Reference/Reference.html#//apple_ref/occ/instp/MPTimedMetadata/allMetadata
		/// </summary>
		public virtual System.Collections.Generic.Dictionary<object, object> allMetadata
		{
			// The native dictionary arrives as a serialized string. "as" yields null when the
			// deserialized value is not a Dictionary<object, object>.
			get { return _Serializer._Deserialize(UP_MPTimedMetadata_get_allMetadata(Uuid)) as System.Collections.Generic.Dictionary<object, object>; }
		}
		
		/// <summary>
		/// Property wrapper for native property key (key).<br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPTimedMetadata_Class/Reference/Reference.html#//apple_ref/occ/instp/MPTimedMetadata/key
		/// </summary>
		public virtual string key
		{
			// key and keyspace come back as raw strings with no deserialization.
			get { return UP_MPTimedMetadata_get_key(Uuid); }
		}
		
		/// <summary>
		/// Property wrapper for native property keyspace (keyspace).<br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPTimedMetadata_Class/Reference/Reference.html#//apple_ref/occ/instp/MPTimedMetadata/keyspace
		/// </summary>
		public virtual string keyspace
		{
			get { return UP_MPTimedMetadata_get_keyspace(Uuid); }
		}
		
		/// <summary>
		/// Property wrapper for native property timestamp (timestamp).<br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPTimedMetadata_Class/Reference/Reference.html#//apple_ref/occ/instp/MPTimedMetadata/timestamp
		/// </summary>
		public virtual double timestamp
		{
			get { return UP_MPTimedMetadata_get_timestamp(Uuid); }
		}
		
		/// <summary>
		/// Property wrapper for native property value (value).<br />
		///
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPTimedMetadata_Class/Reference/Reference.html#//apple_ref/occ/instp/MPTimedMetadata/value
		/// </summary>
		public virtual object value
		{
			// Unlike allMetadata, the result is not cast, so its runtime type is whatever the
			// serializer produced.
			get { return _Serializer._Deserialize(UP_MPTimedMetadata_get_value(Uuid)); }
		}
				
		#endregion
		
		
		#region Methods

		/// <summary>
		/// Replacement for class methods by calling InstancesRespondToSelector. <br />
		/// https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPTimedMetadata_Class/Reference/Reference.html#//apple_ref/doc/uid/TP40013127-CH1-SW14
		/// </summary>
		public static bool InstancesRespondToSelector(string selectorName)
		{
			// The native class is named by string, the same name passed to alloc_init and _Init.
			return UP_NSObject_instancesRespondToSelector("MPTimedMetadata", selectorName);
		}
		
		#endregion
		
		
		#region Delegates and Events
		
		/// <summary>
		/// Event wrapper for native notification MoviePlayerTimedMetadataUpdated (MPMoviePlayerTimedMetadataUpdatedNotification).<br />
		///
		/// Automatically added and removes observers for you.
		/// </summary>
		public event System.EventHandler<NSNotificationEventArgs> MoviePlayerTimedMetadataUpdated
		{
			add
			{
				// Passing this as the sender limits the handler to notifications posted by this
				// object.
				NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerTimedMetadataUpdatedNotification, this, value);
			}
			remove
			{
				NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerTimedMetadataUpdatedNotification, this, value);
			}
		}		 
		
		/// <summary>
		/// Event wrapper for native notification MoviePlayerTimedMetadataUserInfoKey (MPMoviePlayerTimedMetadataUserInfoKey).<br />
		///
		/// Automatically added and removes observers for you.
		/// </summary>
		public event System.EventHandler<NSNotificationEventArgs> MoviePlayerTimedMetadataUserInfoKey
		{
			add
			{
				NSNotificationCenter.DefaultCenter().AddObserver(MPMoviePlayerTimedMetadataUpdatedNotification, this, value);
			}
			remove
			{
				NSNotificationCenter.DefaultCenter().RemoveObserver(MPMoviePlayerTimedMetadataUpdatedNotification, this, value);
			}
		}		 
		
		/// <summary>
		/// Event wrapper for native notification AllNotifications.<br />
		///
		/// Automatically added and removes observers for you.
		/// </summary>
		public event System.EventHandler<NSNotificationEventArgs> AllNotifications
		{
			add
			{
				// A null name subscribes to every notification whose sender is this object,
				// whatever its name.
				NSNotificationCenter.DefaultCenter().AddObserver(null, this, value);
			}
			remove
			{
				NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value);
			}
		}		 
		
		#endregion

		#region Constants

		/// <summary>
		/// Wrapper for native constant MPMoviePlayerTimedMetadataKeyLanguageCode.<br />
		///
		/// Documentation: the time metadata language code for an iTunes Timed Metadata file.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataKeyLanguageCode = "languageCode";

		/// <summary>
		/// Wrapper for native constant MPMoviePlayerTimedMetadataKeyInfo.<br />
		///
		/// Documentation: the time metadata information for an HTTP Live Streaming file.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataKeyInfo = "info";

		/// <summary>
		/// Wrapper for native constant MPMoviePlayerTimedMetadataKeyMIMEType.<br />
		///
		/// Documentation: the time metadata mime type for an HTTP Live Streaming file.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataKeyMIMEType = "mimeType";

		/// <summary>
		/// Wrapper for native constant MPMoviePlayerTimedMetadataKeyName.<br />
		///
		/// Documentation: the time metadata name for an iTunes Timed Metadata file.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataKeyName = "name";

		/// <summary>
		/// Wrapper for native constant MPMoviePlayerTimedMetadataKeyDataType.<br />
		///
		/// Documentation: the time metadata Property-List file type for an iTunes Timed Metadata file.
		/// This value is one of “com.apple.propertylist”, “com.apple.xmllist”, or “com.apple.binarylist.”
		/// </summary>
		public const string MPMoviePlayerTimedMetadataKeyDataType = "dataType";

		/// <summary>
		/// Wrapper for native constant MPMoviePlayerTimedMetadataUpdatedNotification.<br />
		///
		/// Documentation: Sent when a movie player publishes metadata with an update to a playing movie’s metadata value.
		/// There is no public publisher of this notification. This notification is sent automatically when the movie player publishes metadata during movie playback.
		///
		/// Payload values include:
		/// ■ The movie player publishing the update (the NSNotification object)
		/// ■ The metadata updated
		/// The metadata is keyed from the notification dictionary by MPMoviePlayerTimedMetadataUserInfoKey as an array of MPTimedMetadata instances, 
		/// one of which contains the metadata value for the indicated time.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataUpdatedNotification = "MPMoviePlayerTimedMetadataUpdatedNotification";

		/// <summary>
		/// Wrapper for native constant MPMoviePlayerTimedMetadataUserInfoKey.<br />
		///
		/// Documentation: The metadata.
		/// The value of this metadata variable is a MPTimedMetadata array.
		/// The array includes a metadata value for the time indicated and any unexpired metadata values, up to a limit.
		/// </summary>
		public const string MPMoviePlayerTimedMetadataUserInfoKey = "MPMoviePlayerTimedMetadataUserInfoKey";

		
		#endregion
	}
}
