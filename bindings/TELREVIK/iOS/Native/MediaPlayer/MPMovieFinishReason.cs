/*
 * Reasons a movie finished; PlaybackEnded is 0, so under Flags, HasFlag(PlaybackEnded) is true for
 * every value.
 */
using System;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMoviePlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMovieFinishReason
    [Flags]
    public enum MPMovieFinishReason
    {
        PlaybackEnded = 0,

        PlaybackError = 1,

        UserExited = 2
    }
}
