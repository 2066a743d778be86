/*
 * Playlist attribute flags: OnTheGo, Smart and Genius use the separate bits 1, 2 and 4, so they
 * can be combined.
 */
using System;

namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMediaPlaylist_ClassRef/Reference/Reference.html#//apple_ref/c/tdef/MPMediaPlaylistAttribute
    [Flags]
    public enum MPMediaPlaylistAttribute
    {
        OnTheGo = 1,

        Smart = 2,

        Genius = 4,

        /// <summary>
        /// None is zero, so test for it by equality rather than HasFlag.
        /// </summary>
        None = 0
    }
}
