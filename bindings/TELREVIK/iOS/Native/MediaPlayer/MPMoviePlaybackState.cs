/*
 * Movie playback states numbered 0 to 5; they are exclusive values, not flags, and are listed out
 * of numeric order.
 */
namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMoviePlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMoviePlaybackState
    public enum MPMoviePlaybackState
    {
        Stopped = 0,

        Playing = 1,

        SeekingBackward = 5,

        Paused = 2,

        Interrupted = 3,

        SeekingForward = 4
    }
}
