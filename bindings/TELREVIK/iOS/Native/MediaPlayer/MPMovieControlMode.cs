/*
 * Movie control modes marked as flags; Default is 0, VolumeOnly 1 and Hidden 2, each a separate
 * bit.
 */
using System;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMoviePlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMovieControlMode
    [Flags]
    public enum MPMovieControlMode
    {
        VolumeOnly = 1,

        Default = 0,

        Hidden = 2
    }
}
