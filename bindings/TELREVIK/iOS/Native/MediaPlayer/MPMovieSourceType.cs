/*
 * Movie source types as flags: File 1 and Streaming 2 occupy separate bits, and Unknown 0 means
 * neither is set.
 */
using System;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMoviePlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMovieSourceType
    [Flags]
    public enum MPMovieSourceType
    {
        Streaming = 2,

        Unknown = 0,

        File = 1
    }
}
