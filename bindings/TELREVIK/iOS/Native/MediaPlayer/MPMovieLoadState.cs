/*
 * Movie load state bits: Playable 1, PlaythroughOK 2 and Stalled 4 can be set together; Unknown 0
 * means none is set.
 */
using System;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMoviePlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMovieLoadState
    [Flags]
    public enum MPMovieLoadState
    {
        PlaythroughOK = 2,

        Playable = 1,

        Stalled = 4,

        Unknown = 0
    }
}
