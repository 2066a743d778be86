/*
 * Numbers the media grouping kinds 0 through 7 with no gaps; the members are listed out of numeric
 * order, so convert by value, not by position.
 */
namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMediaItemCollection_ClassRef/Reference/Reference.html#//apple_ref/c/tdef/MPMediaGrouping
    public enum MPMediaGrouping
    {
        PodcastTitle = 7,

        Genre = 5,

        Title = 0,

        Composer = 4,

        Artist = 2,

        AlbumArtist = 3,

        Album = 1,

        Playlist = 6
    }
}
