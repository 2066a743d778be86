/*
 * SKRepeatMode
 * 
 * Used to control repeat behavior when animating a node with a texture atlas.
 * 
 * Constants
 * SKRepeatModeClamp
 * The animation should not repeat.
 * 
 * Declared in SKAction.h.
 * SKRepeatModeLoop
 * The animation should repeat from the beginning.
 * 
 * Declared in SKAction.h.
 */

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Used to control repeat behavior when animating a node with a texture atlas.
    /// </summary>
    public enum SKRepeatMode
    {
        /// <summary>
        /// No member is 0, so default(SKRepeatMode) is neither Clamp nor Loop.
        /// </summary>
        Clamp = 1, // The animation should not repeat.
        Loop = 2,  // The animation should repeat from the beginning.
    }
}
/* SKRepeatMode */
