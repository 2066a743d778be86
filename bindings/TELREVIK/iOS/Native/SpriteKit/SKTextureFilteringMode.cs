/*
 * SKTextureFilteringMode
 * 
 * Constants for specifying what filtering mode to use when rendering an SKTexture.
 * 
 * Constants
 * SKTextureFilteringLinear
 * A smoothing rendering algorithm.
 * 
 * Declared in SKTexture.h.
 * SKTextureFilteringNearest
 * A faster, lower-quality rendering algorithm.
 * 
 * Declared in SKTexture.h.
 */

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Constants for specifying what filtering mode to use when rendering an SKTexture.
    /// </summary>
    public enum SKTextureFilteringMode
    {
        /// <summary>
        /// Nearest is 0 and therefore the default value, even though it is listed second.
        /// </summary>
        Linear = 1,  // A smoothing rendering algorithm.
        Nearest = 0, // A faster, lower-quality rendering algorithm.
    }
}
/* SKTextureFilteringMode */
