/*
 * Music player playback states 0 to 5, with the same name-to-number pairs as MPMoviePlaybackState,
 * so a cast between the two keeps the names.
 */
namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMusicPlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMusicPlaybackState
    public enum MPMusicPlaybackState
    {
        Playing = 1,

        Stopped = 0,

        Interrupted = 3,

        SeekingForward = 4,

        SeekingBackward = 5,

        Paused = 2
    }
}
