/*
 * Two movie repeat settings; None is 0, the value an unassigned field of this type holds.
 */
namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMoviePlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMovieRepeatMode
    public enum MPMovieRepeatMode
    {
        One = 1,

        None = 0
    }
}
