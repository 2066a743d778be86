/*
 * Music repeat modes; Default is 0 while None is 1, so a defaulted field means Default, not None.
 */
namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMusicPlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMusicRepeatMode
    public enum MPMusicRepeatMode
    {
        All = 3,

        Default = 0,

        One = 2,

        None = 1
    }
}
