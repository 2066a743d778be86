using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;

using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MediaPlayer
{
#region Class MPMediaQuery

/// <summary>
///  An object that describes search criteria based on media item properties.
/// </summary>
public class MPMediaQuery : NSObject
{
    #region Static APIs

    /// <summary>
    ///  Indicates whether the class exists on the current platform.
    /// </summary>
    public static bool ClassExists
    {
        get
        {
            // This probes the "init" selector on instances, so it is false when the running system
            // lacks the native class.
            return InstancesRespondToSelector("init"); 
        }
    }

    /// <summary>
    ///  Indicates whether instances of class responds to a specified selector.
    /// </summary>
    /// <param name="selectorName">
    ///  A selector.
    /// </param>
    public static bool InstancesRespondToSelector(string selectorName)
    {
        // The class name string is passed verbatim to the native lookup and must match the native
        // class name exactly.
        return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaQuery", selectorName);
    }
    #endregion


    #region Public constructors

    /// <summary>
    ///  Ensures the media player bindings are initialized.
    /// </summary>
    static MPMediaQuery()
    {
        // Reading this static field forces the type initializer of _MediaPlayerInit to run before
        // any member of MPMediaQuery is used. The empty body is deliberate: the read is the whole
        // job, and removing the condition would also remove that trigger.
        if (_MediaPlayerInit._initialized)
        {
        }
    }


    /// <summary>
    ///  MPMediaQuery constructor used only for init.
    ///  For internal use.
    /// </summary>
    public MPMediaQuery(_IosBaseClass._NewHelper helper) :
        base (helper)
    {
    }


    /// <summary>
    ///  MPMediaQuery constructor used only to sub-class.
    ///  For internal use.
    /// </summary>
    public MPMediaQuery(_IosBaseClass._NewHelper helper, string uuid) :
        base (helper)
    {
        // This constructor binds to a native object that already exists. Unlike the default
        // constructor, it passes the id on with no null or empty check.
        _Init("MPMediaQuery", uuid);
    }


    /// <summary>
    ///  MPMediaQuery default constructor.
    /// </summary>
    public MPMediaQuery() :
        base (_IosBaseClass._newHelper)
    {
        string uuid = _IosBaseClass.UP_NSObject_alloc_init("MPMediaQuery");
        if (uuid != null && uuid.Length > 0)
        {
            _Init("MPMediaQuery", uuid);
        }
        else
        {
            // A null or empty id means the native allocation gave no object. The wrapper is then
            // left with a null _uuid instead of throwing, so this constructor never reports the
            // failure itself.
            _uuid = null;
        }
    }
    #endregion


    #region Public Properties

    /// <value>
    ///  Returns the collections that match all of the query’s filter predicates.
    /// </value>
    public virtual object[] collections
    {
        get
        {
            object result = _Serializer._Deserialize(UP_MPMediaQuery_get_collections(Uuid));
            // `as` turns a payload that does not deserialize to an array into null rather than an
            // exception. Each read calls into native code and deserializes again, so keep the
            // result when iterating instead of reading the property per element.
            return result as object[]; 
        }
    }


    /// <value>
    ///  Returns information about the filtered collections as arrays of media groupings, separated by section.
    /// </value>
    public virtual object[] collectionSections
    {
        get
        {
            object result = _Serializer._Deserialize(UP_MPMediaQuery_get_collectionSections(Uuid));
            return result as object[]; 
        }
    }


    /// <value>
    ///  The predicates that determine which media items are selected by the query.
    /// </value>
    public virtual object[] filterPredicates
    {
        get
        {
            object result = _Serializer._Deserialize(UP_MPMediaQuery_get_filterPredicates(Uuid));
            return result as object[]; 
        }

        set
        {
            // The setter sends the whole array in one call. To change one entry, read the array,
            // modify it and assign it back, or use AddFilterPredicate and RemoveFilterPredicate.
            UP_MPMediaQuery_set_filterPredicates(Uuid, _Serializer._Serialize(value));
        }
    }


    /// <value>
    ///  The type of media item grouping that the query should use when grouping its results together into collections.
    /// </value>
    public virtual MPMediaGrouping groupingType
    {
        get
        { 
            int ret = UP_MPMediaQuery_get_groupingType(Uuid);
            // The cast does not validate. A native value that is not a member of MPMediaGrouping
            // comes through as an unnamed enum value.
            return (MPMediaGrouping)ret;
        }

        set
        {
            // The enum crosses the boundary as its underlying int.
            UP_MPMediaQuery_set_groupingType(Uuid, (int)value);
        }
    }


    /// <value>
    ///  Returns the media items that match all of the query’s filter predicates.
    /// </value>
    public virtual object[] items
    {
        get
        {
            object result = _Serializer._Deserialize(UP_MPMediaQuery_get_items(Uuid));
            return result as object[]; 
        }
    }


    /// <value>
    ///  Returns information about the filtered items organized by section.
    /// </value>
    public virtual object[] itemSections
    {
        get
        {
            object result = _Serializer._Deserialize(UP_MPMediaQuery_get_itemSections(Uuid));
            return result as object[]; 
        }
    }
    #endregion


    #region Public Methods

    /// <summary>
    ///  Create a media query object whose filter predicates match those of another query object.
    /// </summary>
    /// <param name="filterPredicates">
    ///  A collection of MPMediaPropertyPredicate objects that this query should use to filter its results.
    /// </param>
    public MPMediaQuery(object[] filterPredicates) :
        base (_IosBaseClass._newHelper)
    {
        // The class name is passed so the native side allocates an instance of that class. The
        // predicate array crosses the boundary as one serialized string.
        string uuid = UP_MPMediaQuery_alloc_initWithFilterPredicates_("MPMediaQuery", _Serializer._Serialize(filterPredicates));
        if (uuid != null && uuid.Length > 0)
        {
            _Init("MPMediaQuery", uuid);
        }
        else
        {
            // This uses the same failure handling as the default constructor. The wrapper is left
            // unbound with a null _uuid and no exception.
            _uuid = null;
        }
    }

    /// <summary>
    ///  Returns a new query object providing representative results for the album level of the iPod music library.
    /// </summary>
    public static MPMediaQuery AlbumsQuery()
    {
        string ret = UP_MPMediaQuery_albumsQuery();
        // The native call returns only an object id, and the cache turns it into a wrapper. `as`
        // yields null if the cache produces anything other than an MPMediaQuery.
        return _ObjectCache._Create(typeof(MPMediaQuery), ret) as MPMediaQuery;
    }

    /// <summary>
    ///  Returns a new query object providing representative results for the artist level of the iPod music library.
    /// </summary>
    public static MPMediaQuery ArtistsQuery()
    {
        string ret = UP_MPMediaQuery_artistsQuery();
        return _ObjectCache._Create(typeof(MPMediaQuery), ret) as MPMediaQuery;
    }

    /// <summary>
    ///  Returns a new query object providing representative results for the audiobook level of the iPod music library.
    /// </summary>
    public static MPMediaQuery AudiobooksQuery()
    {
        string ret = UP_MPMediaQuery_audiobooksQuery();
        return _ObjectCache._Create(typeof(MPMediaQuery), ret) as MPMediaQuery;
    }

    /// <summary>
    ///  Returns a new query object providing representative results for the compilation level of the iPod music library.
    /// </summary>
    public static MPMediaQuery CompilationsQuery()
    {
        string ret = UP_MPMediaQuery_compilationsQuery();
        return _ObjectCache._Create(typeof(MPMediaQuery), ret) as MPMediaQuery;
    }

    /// <summary>
    ///  Returns a new query object providing representative results for the composer level of the iPod music library.
    /// </summary>
    public static MPMediaQuery ComposersQuery()
    {
        string ret = UP_MPMediaQuery_composersQuery();
        return _ObjectCache._Create(typeof(MPMediaQuery), ret) as MPMediaQuery;
    }

    /// <summary>
    ///  Returns a new query object providing representative results for the genre level of the iPod music library.
    /// </summary>
    public static MPMediaQuery GenresQuery()
    {
        string ret = UP_MPMediaQuery_genresQuery();
        return _ObjectCache._Create(typeof(MPMediaQuery), ret) as MPMediaQuery;
    }

    /// <summary>
    ///  Returns a new query object providing representative results for the playlists level of the iPod music library.
    /// </summary>
    public static MPMediaQuery PlaylistsQuery()
    {
        string ret = UP_MPMediaQuery_playlistsQuery();
        return _ObjectCache._Create(typeof(MPMediaQuery), ret) as MPMediaQuery;
    }

    /// <summary>
    ///  Returns a new query object providing representative results for the podcast level of the iPod music library.
    /// </summary>
    public static MPMediaQuery PodcastsQuery()
    {
        string ret = UP_MPMediaQuery_podcastsQuery();
        return _ObjectCache._Create(typeof(MPMediaQuery), ret) as MPMediaQuery;
    }

    /// <summary>
    ///  Returns a new query object providing representative results for the song level of the iPod music library.
    /// </summary>
    public static MPMediaQuery SongsQuery()
    {
        string ret = UP_MPMediaQuery_songsQuery();
        return _ObjectCache._Create(typeof(MPMediaQuery), ret) as MPMediaQuery;
    }

    /// <summary>
    ///  Adds a predicate to the list of filter predicates used to determine the results of the query.
    /// </summary>
    /// <param name="predicate">
    ///  A media predicate to add to the query's list of filter predicates.
    /// </param>
    public virtual void AddFilterPredicate(MPMediaPredicate predicate)
    {
        // A null predicate is sent as an empty id rather than null, so the native side always
        // receives a string.
        UP_MPMediaQuery_addFilterPredicate_(Uuid, predicate != null ? predicate.Uuid : "");
    }

    /// <summary>
    ///  Removes a predicate from the list of filter predicates used to determine the results of the query.
    /// </summary>
    /// <param name="predicate">
    ///  A media predicate to remove from the query's list of filter predicates.
    /// </param>
    public virtual void RemoveFilterPredicate(MPMediaPredicate predicate)
    {
        // Null maps to an empty id here too, matching AddFilterPredicate.
        UP_MPMediaQuery_removeFilterPredicate_(Uuid, predicate != null ? predicate.Uuid : "");
    }
    #endregion


    #region Externs

    /// <summary>
    /// "__Internal" binds to symbols linked into the app binary itself, which is how Unity's iOS
    /// builds reach native plugin code. Each EntryPoint must match the exported C name exactly.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_albumsQuery")]
    protected static extern string UP_MPMediaQuery_albumsQuery();

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_artistsQuery")]
    protected static extern string UP_MPMediaQuery_artistsQuery();

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_audiobooksQuery")]
    protected static extern string UP_MPMediaQuery_audiobooksQuery();

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_compilationsQuery")]
    protected static extern string UP_MPMediaQuery_compilationsQuery();

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_composersQuery")]
    protected static extern string UP_MPMediaQuery_composersQuery();

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_genresQuery")]
    protected static extern string UP_MPMediaQuery_genresQuery();

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_playlistsQuery")]
    protected static extern string UP_MPMediaQuery_playlistsQuery();

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_podcastsQuery")]
    protected static extern string UP_MPMediaQuery_podcastsQuery();

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_songsQuery")]
    protected static extern string UP_MPMediaQuery_songsQuery();

    /// <summary>
    /// Object-valued getters return serialized text that the C# side deserializes. Only ids,
    /// numbers and strings cross the boundary.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_get_collections")]
    protected static extern string UP_MPMediaQuery_get_collections(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_get_collectionSections")]
    protected static extern string UP_MPMediaQuery_get_collectionSections(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_get_filterPredicates")]
    protected static extern string UP_MPMediaQuery_get_filterPredicates(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_set_filterPredicates")]
    protected static extern void UP_MPMediaQuery_set_filterPredicates(string objUuid, string value);

    /// <summary>
    /// The return type must match the native declaration. The grouping crosses as a plain int.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_get_groupingType")]
    protected static extern int UP_MPMediaQuery_get_groupingType(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_set_groupingType")]
    protected static extern void UP_MPMediaQuery_set_groupingType(string objUuid, int value);

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_get_items")]
    protected static extern string UP_MPMediaQuery_get_items(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_get_itemSections")]
    protected static extern string UP_MPMediaQuery_get_itemSections(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_addFilterPredicate_")]
    protected static extern void UP_MPMediaQuery_addFilterPredicate_(string objUuid, string predicate);

    /// <summary>
    /// This takes a class name instead of an object id because it allocates the instance.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_alloc_initWithFilterPredicates_")]
    protected static extern string UP_MPMediaQuery_alloc_initWithFilterPredicates_(string className, string filterPredicates);

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuery_removeFilterPredicate_")]
    protected static extern void UP_MPMediaQuery_removeFilterPredicate_(string objUuid, string predicate);
    #endregion
}
#endregion

#region Class MPMediaQuerySection

/// <summary>
///  An object that aggregates in place information about one section of a filtered query collection or query item list.
/// </summary>
public class MPMediaQuerySection : NSObject
{
    #region Static APIs

    /// <summary>
    ///  Indicates whether the class exists on the current platform.
    /// </summary>
    public static bool ClassExists
    {
        get
        {
            return InstancesRespondToSelector("init"); 
        }
    }

    /// <summary>
    ///  Indicates whether instances of class responds to a specified selector.
    /// </summary>
    /// <param name="selectorName">
    ///  A selector.
    /// </param>
    public static bool InstancesRespondToSelector(string selectorName)
    {
        return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaQuerySection", selectorName);
    }
    #endregion


    #region Public constructors

    /// <summary>
    ///  Ensures the media player bindings are initialized.
    /// </summary>
    static MPMediaQuerySection()
    {
        // As in MPMediaQuery, the field read is what runs _MediaPlayerInit's type initializer. The
        // block is meant to stay empty.
        if (_MediaPlayerInit._initialized)
        {
        }
    }


    /// <summary>
    ///  MPMediaQuerySection constructor used only for init.
    ///  For internal use.
    /// </summary>
    public MPMediaQuerySection(_IosBaseClass._NewHelper helper) :
        base (helper)
    {
    }


    /// <summary>
    ///  MPMediaQuerySection constructor used only to sub-class.
    ///  For internal use.
    /// </summary>
    public MPMediaQuerySection(_IosBaseClass._NewHelper helper, string uuid) :
        base (helper)
    {
        // This binds to an existing native object, and the id is used with no null or empty check.
        _Init("MPMediaQuerySection", uuid);
    }


    /// <summary>
    ///  MPMediaQuerySection default constructor.
    /// </summary>
    public MPMediaQuerySection() :
        base (_IosBaseClass._newHelper)
    {
        string uuid = _IosBaseClass.UP_NSObject_alloc_init("MPMediaQuerySection");
        // A null or empty id leaves the wrapper unbound with a null _uuid, as in MPMediaQuery.
        if (uuid != null && uuid.Length > 0)
        {
            _Init("MPMediaQuerySection", uuid);
        }
        else
        {
            _uuid = null;
        }
    }
    #endregion


    #region Public Properties

    /// <value>
    ///  The range of the filtered item or collection list affected by this section.
    /// </value>
    public virtual NSRange range
    {
        get
        {
            string ret = UP_MPMediaQuerySection_get_range(Uuid);
            // The serializer hands back a boxed value, and the cast through object unboxes it. A
            // deserialized value of another type throws InvalidCastException here instead of
            // giving a default range.
            return (NSRange)(object)_Serializer._Deserialize(ret);
         }
    }


    /// <value>
    ///  The section title of the corresponding section index title.
    /// </value>
    public virtual string title
    {
        get
        {
            // The title string is returned straight from native code with no conversion.
            return UP_MPMediaQuerySection_get_title(Uuid);
        }
    }
    #endregion


    #region Externs

    /// <summary>
    /// The range crosses as serialized text, not as a struct. The range getter deserializes and
    /// unboxes it.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuerySection_get_range")]
    protected static extern string UP_MPMediaQuerySection_get_range(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMediaQuerySection_get_title")]
    protected static extern string UP_MPMediaQuerySection_get_title(string objUuid);
    #endregion
}
#endregion

#region Class MPMovieAccessLog

/// <summary>
///       Provides access to networked stream access log information.
/// </summary>
public class MPMovieAccessLog : NSObject
{
    #region Static APIs

    /// <summary>
    ///  Indicates whether the class exists on the current platform.
    /// </summary>
    public static bool ClassExists
    {
        get
        {
            return InstancesRespondToSelector("init"); 
        }
    }

    /// <summary>
    ///  Indicates whether instances of class responds to a specified selector.
    /// </summary>
    /// <param name="selectorName">
    ///  A selector.
    /// </param>
    public static bool InstancesRespondToSelector(string selectorName)
    {
        return NSObject.UP_NSObject_instancesRespondToSelector("MPMovieAccessLog", selectorName);
    }
    #endregion


    #region Public constructors

    /// <summary>
    ///  Ensures the media player bindings are initialized.
    /// </summary>
    static MPMovieAccessLog()
    {
        // The field read forces _MediaPlayerInit to initialize before this class is used. The
        // empty block is intended.
        if (_MediaPlayerInit._initialized)
        {
        }
    }


    /// <summary>
    ///  MPMovieAccessLog constructor used only for init.
    ///  For internal use.
    /// </summary>
    public MPMovieAccessLog(_IosBaseClass._NewHelper helper) :
        base (helper)
    {
    }


    /// <summary>
    ///  MPMovieAccessLog constructor used only to sub-class.
    ///  For internal use.
    /// </summary>
    public MPMovieAccessLog(_IosBaseClass._NewHelper helper, string uuid) :
        base (helper)
    {
        // This binds to an existing native object, and the id is used with no null or empty check.
        _Init("MPMovieAccessLog", uuid);
    }


    /// <summary>
    ///  MPMovieAccessLog default constructor.
    /// </summary>
    public MPMovieAccessLog() :
        base (_IosBaseClass._newHelper)
    {
        string uuid = _IosBaseClass.UP_NSObject_alloc_init("MPMovieAccessLog");
        // A null or empty id leaves the wrapper unbound with a null _uuid rather than throwing.
        if (uuid != null && uuid.Length > 0)
        {
            _Init("MPMovieAccessLog", uuid);
        }
        else
        {
            _uuid = null;
        }
    }
    #endregion


    #region Public Properties

    /// <value>
    ///  The log events.
    /// </value>
    public virtual object[] events
    {
        get
        {
            object result = _Serializer._Deserialize(UP_MPMovieAccessLog_get_events(Uuid));
            // `as` gives null if the payload is not an array. Each read calls native code again.
            return result as object[]; 
        }
    }


    /// <value>
    ///  A blob of data for debugging purposes.
    /// </value>
    public virtual NSData extendedLogData
    {
        get
        {
            string ret = UP_MPMovieAccessLog_get_extendedLogData(Uuid);
            // The returned id is wrapped through the cache. `as` gives null when the cache yields
            // no NSData.
            return _ObjectCache._Create(typeof(NSData), ret) as NSData;
        }
    }


    /// <value>
    ///  The NSString character encoding of extendedLogData.
    /// </value>
    public virtual NSStringEncoding extendedLogDataStringEncoding
    {
        get
        { 
            int ret = UP_MPMovieAccessLog_get_extendedLogDataStringEncoding(Uuid);
            // As with groupingType, the int is cast without checking it against the
            // NSStringEncoding members.
            return (NSStringEncoding)ret;
        }
    }
    #endregion


    #region Externs

    /// <summary>
    /// Events arrive as one serialized array string.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLog_get_events")]
    protected static extern string UP_MPMovieAccessLog_get_events(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLog_get_extendedLogData")]
    protected static extern string UP_MPMovieAccessLog_get_extendedLogData(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLog_get_extendedLogDataStringEncoding")]
    protected static extern int UP_MPMovieAccessLog_get_extendedLogDataStringEncoding(string objUuid);
    #endregion
}
#endregion

#region Class MPMovieAccessLogEvent

/// <summary>
///       MPMovieAccessLogEvents are provided by an MPMovieAccessLog.
/// </summary>
public class MPMovieAccessLogEvent : NSObject
{
    #region Static APIs

    /// <summary>
    ///  Indicates whether the class exists on the current platform.
    /// </summary>
    public static bool ClassExists
    {
        get
        {
            return InstancesRespondToSelector("init"); 
        }
    }

    /// <summary>
    ///  Indicates whether instances of class responds to a specified selector.
    /// </summary>
    /// <param name="selectorName">
    ///  A selector.
    /// </param>
    public static bool InstancesRespondToSelector(string selectorName)
    {
        return NSObject.UP_NSObject_instancesRespondToSelector("MPMovieAccessLogEvent", selectorName);
    }
    #endregion


    #region Public constructors

    /// <summary>
    ///  Ensures the media player bindings are initialized.
    /// </summary>
    static MPMovieAccessLogEvent()
    {
        // The field read forces _MediaPlayerInit to initialize before this class is used. The
        // empty block is intended.
        if (_MediaPlayerInit._initialized)
        {
        }
    }


    /// <summary>
    ///  MPMovieAccessLogEvent constructor used only for init.
    ///  For internal use.
    /// </summary>
    public MPMovieAccessLogEvent(_IosBaseClass._NewHelper helper) :
        base (helper)
    {
    }


    /// <summary>
    ///  MPMovieAccessLogEvent constructor used only to sub-class.
    ///  For internal use.
    /// </summary>
    public MPMovieAccessLogEvent(_IosBaseClass._NewHelper helper, string uuid) :
        base (helper)
    {
        // This binds to an existing native object, and the id is used with no null or empty check.
        _Init("MPMovieAccessLogEvent", uuid);
    }


    /// <summary>
    ///  MPMovieAccessLogEvent default constructor.
    /// </summary>
    public MPMovieAccessLogEvent() :
        base (_IosBaseClass._newHelper)
    {
        string uuid = _IosBaseClass.UP_NSObject_alloc_init("MPMovieAccessLogEvent");
        // A null or empty id leaves the wrapper unbound with a null _uuid rather than throwing.
        if (uuid != null && uuid.Length > 0)
        {
            _Init("MPMovieAccessLogEvent", uuid);
        }
        else
        {
            _uuid = null;
        }
    }
    #endregion


    #region Public Properties

    /// <value>
    ///  How long, in seconds, the user played, as of this log event.
    /// </value>
    public virtual double durationWatched
    {
        get
        {
            // The value is seconds as a double, passed through with no conversion.
            return UP_MPMovieAccessLogEvent_get_durationWatched(Uuid);
        }
    }


    /// <value>
    ///  The value (if any) of the "bandwidth" attribute of the "variant stream" of the playlist used by the player.
    /// </value>
    public virtual double indicatedBitrate
    {
        get
        {
            return UP_MPMovieAccessLogEvent_get_indicatedBitrate(Uuid);
        }
    }


    /// <value>
    ///  The number of bytes transferred by the player, as of this log event.
    /// </value>
    public virtual long numberOfBytesTransferred
    {
        get
        {
            // This is a 64-bit count, and its extern must keep returning long so large transfer
            // totals are not cut down.
            return UP_MPMovieAccessLogEvent_get_numberOfBytesTransferred(Uuid);
        }
    }


    /// <value>
    ///  The number of video frames dropped by the player, as of this log event.
    /// </value>
    public virtual int numberOfDroppedVideoFrames
    {
        get
        {
            return UP_MPMovieAccessLogEvent_get_numberOfDroppedVideoFrames(Uuid);
        }
    }


    /// <value>
    ///  The number of segments the player has downloaded, as of this log event.
    /// </value>
    public virtual uint numberOfSegmentsDownloaded
    {
        get
        {
            // This count is uint while numberOfStalls and numberOfDroppedVideoFrames are int. Each
            // property type matches its extern, and changing one side alone misreads the returned
            // value.
            return UP_MPMovieAccessLogEvent_get_numberOfSegmentsDownloaded(Uuid);
        }
    }


    /// <value>
    ///  The number of times the player has changed which server it is accessing content from, as of this log event.
    /// </value>
    public virtual uint numberOfServerAddressChanges
    {
        get
        {
            return UP_MPMovieAccessLogEvent_get_numberOfServerAddressChanges(Uuid);
        }
    }


    /// <value>
    ///  The number of times the player has stalled (at any point of time, not just at startup), as of this log event.
    /// </value>
    public virtual int numberOfStalls
    {
        get
        {
            return UP_MPMovieAccessLogEvent_get_numberOfStalls(Uuid);
        }
    }


    /// <value>
    ///  The average per-segment bitrate observed by the player, as of this log event.
    /// </value>
    public virtual double observedBitrate
    {
        get
        {
            return UP_MPMovieAccessLogEvent_get_observedBitrate(Uuid);
        }
    }


    /// <value>
    ///  The log of the playback session.
    /// </value>
    public virtual string playbackSessionID
    {
        get
        {
            return UP_MPMovieAccessLogEvent_get_playbackSessionID(Uuid);
        }
    }


    /// <value>
    ///  The date and time when the user started playback.
    /// </value>
    public virtual DateTime playbackStartDate
    {
        get
        { 
            // The native value is seconds since the Unix epoch. The base DateTime has Kind
            // Unspecified, and ToLocalTime treats that as UTC, so the result is a Local time. For
            // example, 90 gives 00:01:30 UTC on the epoch day, which shows as 01:01:30 in a UTC+1
            // zone. Negative values give earlier times. Values beyond DateTime's range throw
            // ArgumentOutOfRangeException.
            DateTime ret = new DateTime(1970, 1, 1).AddSeconds(UP_MPMovieAccessLogEvent_get_playbackStartDate(Uuid)).ToLocalTime();
            return ret;
        }
    }


    /// <value>
    ///  The offset into the playlist of the first media sample, not just application display. A value of -1 indicates no meaningful offset.
    /// </value>
    public virtual double playbackStartOffset
    {
        get
        {
            // The -1 sentinel is returned unchanged, so test for it before using the value as an
            // offset.
            return UP_MPMovieAccessLogEvent_get_playbackStartOffset(Uuid);
        }
    }


    /// <value>
    ///  The current length of the buffer ahead of the playhead, in seconds. A value of 0.0 indicates this information is not available.
    /// </value>
    public virtual double segmentsDownloadedDuration
    {
        get
        {
            // The 0.0 "not available" value is returned unchanged, so it cannot be told apart from
            // an empty buffer by the number alone.
            return UP_MPMovieAccessLogEvent_get_segmentsDownloadedDuration(Uuid);
        }
    }


    /// <value>
    ///  The IP address or DNS name of the server segments have been or are currently fetched from.
    /// </value>
    public virtual string serverAddress
    {
        get
        {
            return UP_MPMovieAccessLogEvent_get_serverAddress(Uuid);
        }
    }


    /// <value>
    ///  The URI the client has fetched or is currently fetching content from. This may be a playlist or a segment.
    /// </value>
    public virtual string URI
    {
        get
        {
            return UP_MPMovieAccessLogEvent_get_URI(Uuid);
        }
    }
    #endregion


    #region Externs

    /// <summary>
    /// Each getter here takes the object id and returns a primitive or string. The types must match
    /// the native signatures.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_durationWatched")]
    protected static extern double UP_MPMovieAccessLogEvent_get_durationWatched(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_indicatedBitrate")]
    protected static extern double UP_MPMovieAccessLogEvent_get_indicatedBitrate(string objUuid);

    /// <summary>
    /// The long return must match the native 64-bit value.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_numberOfBytesTransferred")]
    protected static extern long UP_MPMovieAccessLogEvent_get_numberOfBytesTransferred(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_numberOfDroppedVideoFrames")]
    protected static extern int UP_MPMovieAccessLogEvent_get_numberOfDroppedVideoFrames(string objUuid);

    /// <summary>
    /// The unsigned return type must match the native declaration exactly.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_numberOfSegmentsDownloaded")]
    protected static extern uint UP_MPMovieAccessLogEvent_get_numberOfSegmentsDownloaded(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_numberOfServerAddressChanges")]
    protected static extern uint UP_MPMovieAccessLogEvent_get_numberOfServerAddressChanges(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_numberOfStalls")]
    protected static extern int UP_MPMovieAccessLogEvent_get_numberOfStalls(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_observedBitrate")]
    protected static extern double UP_MPMovieAccessLogEvent_get_observedBitrate(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_playbackSessionID")]
    protected static extern string UP_MPMovieAccessLogEvent_get_playbackSessionID(string objUuid);

    /// <summary>
    /// This returns seconds since the Unix epoch as a double. The playbackStartDate getter turns it
    /// into a DateTime.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_playbackStartDate")]
    protected static extern double UP_MPMovieAccessLogEvent_get_playbackStartDate(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_playbackStartOffset")]
    protected static extern double UP_MPMovieAccessLogEvent_get_playbackStartOffset(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_segmentsDownloadedDuration")]
    protected static extern double UP_MPMovieAccessLogEvent_get_segmentsDownloadedDuration(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_serverAddress")]
    protected static extern string UP_MPMovieAccessLogEvent_get_serverAddress(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieAccessLogEvent_get_URI")]
    protected static extern string UP_MPMovieAccessLogEvent_get_URI(string objUuid);
    #endregion
}
#endregion

#region Class MPMovieErrorLog

/// <summary>
///       Provides access to error information from networked streams.
/// </summary>
public class MPMovieErrorLog : NSObject
{
    #region Static APIs

    /// <summary>
    ///  Indicates whether the class exists on the current platform.
    /// </summary>
    public static bool ClassExists
    {
        get
        {
            return InstancesRespondToSelector("init"); 
        }
    }

    /// <summary>
    ///  Indicates whether instances of class responds to a specified selector.
    /// </summary>
    /// <param name="selectorName">
    ///  A selector.
    /// </param>
    public static bool InstancesRespondToSelector(string selectorName)
    {
        return NSObject.UP_NSObject_instancesRespondToSelector("MPMovieErrorLog", selectorName);
    }
    #endregion


    #region Public constructors

    /// <summary>
    ///  Ensures the media player bindings are initialized.
    /// </summary>
    static MPMovieErrorLog()
    {
        // The field read forces _MediaPlayerInit to initialize before this class is used. The
        // empty block is intended.
        if (_MediaPlayerInit._initialized)
        {
        }
    }


    /// <summary>
    ///  MPMovieErrorLog constructor used only for init.
    ///  For internal use.
    /// </summary>
    public MPMovieErrorLog(_IosBaseClass._NewHelper helper) :
        base (helper)
    {
    }


    /// <summary>
    ///  MPMovieErrorLog constructor used only to sub-class.
    ///  For internal use.
    /// </summary>
    public MPMovieErrorLog(_IosBaseClass._NewHelper helper, string uuid) :
        base (helper)
    {
        // This binds to an existing native object, and the id is used with no null or empty check.
        _Init("MPMovieErrorLog", uuid);
    }


    /// <summary>
    ///  MPMovieErrorLog default constructor.
    /// </summary>
    public MPMovieErrorLog() :
        base (_IosBaseClass._newHelper)
    {
        string uuid = _IosBaseClass.UP_NSObject_alloc_init("MPMovieErrorLog");
        // A null or empty id leaves the wrapper unbound with a null _uuid rather than throwing.
        if (uuid != null && uuid.Length > 0)
        {
            _Init("MPMovieErrorLog", uuid);
        }
        else
        {
            _uuid = null;
        }
    }
    #endregion


    #region Public Properties

    /// <value>
    ///  NSArray of MPMovieErrorLogEvent objects.
    /// </value>
    public virtual object[] events
    {
        get
        {
            object result = _Serializer._Deserialize(UP_MPMovieErrorLog_get_events(Uuid));
            // `as` gives null if the payload is not an array. Each read calls native code again.
            return result as object[]; 
        }
    }


    /// <value>
    ///  A blob of data for debugging purposes.
    /// </value>
    public virtual NSData extendedLogData
    {
        get
        {
            string ret = UP_MPMovieErrorLog_get_extendedLogData(Uuid);
            // The id is wrapped through the cache. `as` gives null when no NSData comes back.
            return _ObjectCache._Create(typeof(NSData), ret) as NSData;
        }
    }


    /// <value>
    ///  The NSString character encoding of extendedLogData.
    /// </value>
    public virtual NSStringEncoding extendedLogDataStringEncoding
    {
        get
        { 
            int ret = UP_MPMovieErrorLog_get_extendedLogDataStringEncoding(Uuid);
            // The int is cast without checking it against the NSStringEncoding members.
            return (NSStringEncoding)ret;
        }
    }
    #endregion


    #region Externs

    /// <summary>
    /// Events arrive as one serialized array string.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMovieErrorLog_get_events")]
    protected static extern string UP_MPMovieErrorLog_get_events(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieErrorLog_get_extendedLogData")]
    protected static extern string UP_MPMovieErrorLog_get_extendedLogData(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieErrorLog_get_extendedLogDataStringEncoding")]
    protected static extern int UP_MPMovieErrorLog_get_extendedLogDataStringEncoding(string objUuid);
    #endregion
}
#endregion

#region Class MPMovieErrorLogEvent

/// <summary>
///       Corresponds to one line in a MPMovieErrorLog. 
/// </summary>
public class MPMovieErrorLogEvent : NSObject
{
    #region Static APIs

    /// <summary>
    ///  Indicates whether the class exists on the current platform.
    /// </summary>
    public static bool ClassExists
    {
        get
        {
            return InstancesRespondToSelector("init"); 
        }
    }

    /// <summary>
    ///  Indicates whether instances of class responds to a specified selector.
    /// </summary>
    /// <param name="selectorName">
    ///  A selector.
    /// </param>
    public static bool InstancesRespondToSelector(string selectorName)
    {
        return NSObject.UP_NSObject_instancesRespondToSelector("MPMovieErrorLogEvent", selectorName);
    }
    #endregion


    #region Public constructors

    /// <summary>
    ///  Ensures the media player bindings are initialized.
    /// </summary>
    static MPMovieErrorLogEvent()
    {
        // The field read forces _MediaPlayerInit to initialize before this class is used. The
        // empty block is intended.
        if (_MediaPlayerInit._initialized)
        {
        }
    }


    /// <summary>
    ///  MPMovieErrorLogEvent constructor used only for init.
    ///  For internal use.
    /// </summary>
    public MPMovieErrorLogEvent(_IosBaseClass._NewHelper helper) :
        base (helper)
    {
    }


    /// <summary>
    ///  MPMovieErrorLogEvent constructor used only to sub-class.
    ///  For internal use.
    /// </summary>
    public MPMovieErrorLogEvent(_IosBaseClass._NewHelper helper, string uuid) :
        base (helper)
    {
        // This binds to an existing native object, and the id is used with no null or empty check.
        _Init("MPMovieErrorLogEvent", uuid);
    }


    /// <summary>
    ///  MPMovieErrorLogEvent default constructor.
    /// </summary>
    public MPMovieErrorLogEvent() :
        base (_IosBaseClass._newHelper)
    {
        string uuid = _IosBaseClass.UP_NSObject_alloc_init("MPMovieErrorLogEvent");
        // A null or empty id leaves the wrapper unbound with a null _uuid rather than throwing.
        if (uuid != null && uuid.Length > 0)
        {
            _Init("MPMovieErrorLogEvent", uuid);
        }
        else
        {
            _uuid = null;
        }
    }
    #endregion


    #region Public Properties

    /// <value>
    ///  The date when the event occurred.
    /// </value>
    public virtual DateTime date
    {
        get
        { 
            // This uses the same epoch-seconds conversion as
            // MPMovieAccessLogEvent.playbackStartDate. The Unspecified base is read as UTC and
            // shifted to local time, and out-of-range seconds throw ArgumentOutOfRangeException.
            DateTime ret = new DateTime(1970, 1, 1).AddSeconds(UP_MPMovieErrorLogEvent_get_date(Uuid)).ToLocalTime();
            return ret;
        }
    }


    /// <value>
    ///  Provided by the content provider.
    /// </value>
    public virtual string errorComment
    {
        get
        {
            return UP_MPMovieErrorLogEvent_get_errorComment(Uuid);
        }
    }


    /// <value>
    ///  Details are provided in an NSError object.
    /// </value>
    public virtual string errorDomain
    {
        get
        {
            return UP_MPMovieErrorLogEvent_get_errorDomain(Uuid);
        }
    }


    /// <value>
    ///  The code (if any) of the error when playback failed.
    /// </value>
    public virtual int errorStatusCode
    {
        get
        {
            // The code is returned as is. No exception is raised for a failure code.
            return UP_MPMovieErrorLogEvent_get_errorStatusCode(Uuid);
        }
    }


    /// <value>
    ///  The log of the playback session.
    /// </value>
    public virtual string playbackSessionID
    {
        get
        {
            return UP_MPMovieErrorLogEvent_get_playbackSessionID(Uuid);
        }
    }


    /// <value>
    ///  The IP address or DNS name of the server used when the error occured.
    /// </value>
    public virtual string serverAddress
    {
        get
        {
            return UP_MPMovieErrorLogEvent_get_serverAddress(Uuid);
        }
    }


    /// <value>
    ///  The URI the client was fetching content from when the error occurred.
    /// </value>
    public virtual string URI
    {
        get
        {
            return UP_MPMovieErrorLogEvent_get_URI(Uuid);
        }
    }
    #endregion


    #region Externs

    /// <summary>
    /// This returns seconds since the Unix epoch as a double. The date getter converts it.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMovieErrorLogEvent_get_date")]
    protected static extern double UP_MPMovieErrorLogEvent_get_date(string objUuid);

    /// <summary>
    /// String getters return native text directly with no deserialization step.
    /// </summary>
    [DllImport ("__Internal", EntryPoint="UP_MPMovieErrorLogEvent_get_errorComment")]
    protected static extern string UP_MPMovieErrorLogEvent_get_errorComment(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieErrorLogEvent_get_errorDomain")]
    protected static extern string UP_MPMovieErrorLogEvent_get_errorDomain(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieErrorLogEvent_get_errorStatusCode")]
    protected static extern int UP_MPMovieErrorLogEvent_get_errorStatusCode(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieErrorLogEvent_get_playbackSessionID")]
    protected static extern string UP_MPMovieErrorLogEvent_get_playbackSessionID(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieErrorLogEvent_get_serverAddress")]
    protected static extern string UP_MPMovieErrorLogEvent_get_serverAddress(string objUuid);

    [DllImport ("__Internal", EntryPoint="UP_MPMovieErrorLogEvent_get_URI")]
    protected static extern string UP_MPMovieErrorLogEvent_get_URI(string objUuid);
    #endregion
}
#endregion
}
