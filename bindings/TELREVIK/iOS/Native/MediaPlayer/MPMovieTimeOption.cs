/*
 * Two movie time options: NearestKeyFrame is 0, the type's default value, and Exact is 1.
 */
namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMoviePlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMovieTimeOption
    public enum MPMovieTimeOption
    {
        NearestKeyFrame = 0,

        Exact = 1
    }
}
