/*
 * Media type bit masks: each single kind uses its own bit, AnyAudio (255) covers the low eight
 * bits and AnyVideo (65280) the next eight.
 */
namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMediaPlaylist_ClassRef/Reference/Reference.html#//apple_ref/c/tdef/MPMediaType
    public enum MPMediaType
    {
        MusicVideo = 2048,

        Music = 1,

        AnyAudio = 255,

        Podcast = 2,

        /// <summary>
        /// Any is -1, which has every bit set.
        /// </summary>
        Any = -1,

        VideoITunesU = 4096,

        AudioITunesU = 8,

        AudioBook = 4,

        TVShow = 512,

        Movie = 256,

        VideoPodcast = 1024,

        AnyVideo = 65280
    }
}
