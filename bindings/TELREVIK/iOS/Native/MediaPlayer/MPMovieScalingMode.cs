/*
 * Movie scaling modes 0 through 3, exclusive values rather than flags; None is 0, the default of
 * the type.
 */
namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMoviePlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMovieScalingMode
    public enum MPMovieScalingMode
    {
        AspectFit = 1,

        AspectFill = 2,

        Fill = 3,

        None = 0
    }
}
