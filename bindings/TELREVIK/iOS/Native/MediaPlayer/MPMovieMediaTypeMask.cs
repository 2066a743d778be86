/*
 * Bit mask of the media present in a movie: Video is 1 and Audio is 2, so a movie with both gives
 * 3.
 */
using System;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMoviePlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMovieMediaTypeMask
    [Flags]
    public enum MPMovieMediaTypeMask
    {
        None = 0,

        Video = 1,

        Audio = 2
    }
}
