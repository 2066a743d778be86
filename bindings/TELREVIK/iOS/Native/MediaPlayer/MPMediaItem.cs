/*
 * Wraps a native media item, adding property-name constants and grouping lookups on top of
 * MPMediaEntity. The constants are the keys that callers pass to the inherited Value and
 * EnumerateValues or to CanFilterByProperty. The grouping lookups turn an MPMediaGrouping into the
 * name of the property that identifies or titles that grouping, sending the enum across as its int
 * value. Construction follows the shared pattern: allocate natively, bind on a non-empty
 * identifier, otherwise leave _uuid null. The static constructor forces MediaPlayer setup before
 * first use.
 */
using System.Runtime.InteropServices;

using UnityEngine;

using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MediaPlayer {
	//
	// MPMediaItem
	//
	
	public class MPMediaItem : MPMediaEntity {
		//
		// Constants
		//
		
		public const string	PropertyPersistentID				= "persistentID";
		/// <summary>
		/// Keys for related groups end in PID rather than PersistentID, so the string values differ
		/// from the constant names. PropertyPersistentID repeats the value of the same-named
		/// constant in MPMediaEntity.
		/// </summary>
		public const string	PropertyAlbumPersistentID			= "albumPID";
		public const string	PropertyComposerPersistentID		= "composerPID";
		public const string	PropertyLyrics						= "lyrics";
		public const string	PropertyReleaseDate					= "releaseDate";
		public const string	PropertyDiscNumber					= "discNumber";
		public const string	PropertyPlaybackDuration			= "playbackDuration";
		public const string	PropertyGenre						= "genre";
		public const string	PropertyAlbumTrackCount				= "albumTrackCount";
		public const string	PropertyAlbumArtistPersistentID		= "albumArtistPID";
		public const string	PropertyAlbumTrackNumber			= "albumTrackNumber";
		/// <summary>
		/// Like the other keys, this is only a name; the value comes back through Value as an
		/// object, so callers cast it to the type they expect.
		/// </summary>
		public const string	PropertyArtwork						= "artwork";
		public const string	PropertyIsCompilation				= "isCompilation";
		public const string	PropertyMediaType					= "mediaType";
		public const string	PropertyTitle						= "title";
		public const string	PropertyComposer					= "composer";
		public const string	PropertyIsCloudItem					= "isCloudItem";
		public const string	PropertyArtistPersistentID			= "artistPID";
		public const string	PropertyAlbumArtist					= "albumArtist";
		public const string	PropertyComments					= "comments";
		public const string	PropertyAlbumTitle					= "albumTitle";
		public const string	PropertyArtist						= "artist";
		public const string	PropertyPodcastPersistentID			= "podcastPID";
		public const string	PropertyBeatsPerMinute				= "beatsPerMinute";
		/// <summary>
		/// Values for every key here arrive through the same _Serializer decoding, so a missing
		/// value surfaces as whatever the decoder yields for the native reply.
		/// </summary>
		public const string	PropertyAssetURL					= "assetURL";
		public const string	PropertyGenrePersistentID			= "genrePID";
		public const string	PropertyDiscCount					= "discCount";
		public const string	PropertyPodcastTitle				= "podcastTitle";
		public const string	PropertyLastPlayedDate				= "lastPlayedDate";
		public const string	PropertyRating						= "rating";
		public const string	PropertyBookmarkTime				= "bookmarkTime";
		public const string	PropertyUserGrouping				= "userGrouping";
		public const string	PropertyPlayCount					= "playCount";
		public const string	PropertySkipCount					= "skipCount";
		
		//
		// Static Class Attributes
		//
		
		static MPMediaItem() {
			// Touching the flag runs the native MediaPlayer initialization.
			if (_MediaPlayerInit._initialized) {
			}
		}
		
		/// <summary>
		/// Creates an unbound wrapper; no native allocation happens here.
		/// </summary>
		public MPMediaItem(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		/// <summary>
		/// Binds to an existing native item given by uuid without allocating.
		/// </summary>
		public MPMediaItem(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMediaItem", uuid);
		}
		
		public MPMediaItem() : base(_IosBaseClass._newHelper) {
			// Allocation uses the generic NSObject entry point with this class name; an empty
			// reply leaves the wrapper unbound.
			string uuid = UP_NSObject_alloc_init("MPMediaItem");
			if (uuid != null && uuid.Length > 0)
				_Init("MPMediaItem", uuid);
			else
				_uuid = null;
		}
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaItem_persistentIDPropertyForGroupingType_(int groupingType);
		
		[DllImport("__Internal")]
		protected static extern string		UP_MPMediaItem_titlePropertyForGroupingType_(int groupingType);
		
		[DllImport("__Internal")]
		protected static extern bool		UP_MPMediaItem_canFilterByProperty_(string property);
	
		//
		// Static Properties
		//
			
		public static bool ClassExists {
			// The init selector probes whether the native item class is available.
			get { return MPMediaItem.InstancesRespondToSelector("init"); }
		}
		
		//
		// Static Methods
		//
		
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaItem", selectorName);
		}
		
		public static string PersistentIDProperty(MPMediaGrouping groupingType) {
			// The grouping enum crosses to native code as its int value, and the reply is the
			// property-name string for that grouping, usable with Value.
			return UP_MPMediaItem_persistentIDPropertyForGroupingType_((int)groupingType);
		}
		
		public static string TitleProperty(MPMediaGrouping groupingType) {
			// Same int conversion as PersistentIDProperty; the reply names the title property for
			// the grouping.
			return UP_MPMediaItem_titlePropertyForGroupingType_((int)groupingType);
		}
		
		public static bool CanFilterByProperty(string property) {
			// Uses this class's own native entry point rather than the one in MPMediaEntity, so
			// the answer is for the item class.
			return UP_MPMediaItem_canFilterByProperty_(property);
		}
	}
}
