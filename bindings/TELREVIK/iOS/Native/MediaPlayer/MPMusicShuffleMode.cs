/*
 * Music shuffle modes; Default is 0 and Off is 1, so an unassigned field holds Default rather than
 * Off.
 */
namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMusicPlayerController_Class/Reference/Reference.html#//apple_ref/c/tdef/MPMusicShuffleMode
    public enum MPMusicShuffleMode
    {
        Albums = 3,

        Songs = 2,

        Default = 0,

        Off = 1
    }
}
