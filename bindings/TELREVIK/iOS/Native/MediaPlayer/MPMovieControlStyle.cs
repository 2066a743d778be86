/*
 * Movie control styles; Default and Embedded share the value 1, so they compare equal and ToString
 * may show either name.
 */
using System;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMoviePlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMovieControlStyle
    [Flags]
    public enum MPMovieControlStyle
    {
        Default = 1,

        None = 0,

        Embedded = 1,

        Fullscreen = 2
    }
}
