/*
 * SKBlendMode
 * 
 * Predifined blending modes used to control how a node’s color is combined with the colors already in a frame buffer.
 * 
 * Constants
 * SKBlendModeAdd
 * The node’s color is added to the colors in the frame buffer.
 * 
 * Declared in SKNode.h.
 * SKBlendModeAlpha
 * The node’s color replaces the color in the frame buffer based on the node’s alpha (in other words, the alpha determines the opacity of the color).
 * 
 * Declared in SKNode.h.
 * SKBlendModeMultiply
 * The node’s color is multiplied by the colors in the frame buffer.
 * 
 * Declared in SKNode.h.
 * SKBlendModeMultiplyX2
 * The node’s color is multiplied by the colors in the frame buffer, and the result is doubled. Note that this mode can produce colors outside the normal range, which saturate to maximum intensity.
 * 
 * Declared in SKNode.h.
 * SKBlendModeReplace
 * The node’s color replaces the color in the frame buffer.
 * 
 * Declared in SKNode.h.
 * SKBlendModeScreen
 * The node’s color is combined with the colors in the frame buffer as if they were projected on differently exposed photographic film, causing the image to appear lighter.
 * 
 * Declared in SKNode.h.
 * SKBlendModeSubtract
 * The node’s color is subtracted from the colors in the frame buffer.
 * 
 * Declared in SKNode.h.
 */

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Predifined blending modes used to control how a node’s color is combined with the colors already in a frame buffer.
    /// </summary>
    public enum SKBlendMode
    {
        /// <summary>
        /// The values run 0 to 6 with no gaps despite the declaration order. Alpha is 0 and
        /// therefore the default value.
        /// </summary>
        Subtract = 2, // The node’s color is subtracted from the colors in the frame buffer.
        Replace = 6,  // The node’s color replaces the color in the frame buffer.
        Alpha = 0,    // The node’s color replaces the color in the frame buffer based on the node’s alpha (in other words, the alpha determines the opacity of the color).
        Multiply = 3, // The node’s color is multiplied by the colors in the frame buffer.
        Add = 1,      // The node’s color is added to the colors in the frame buffer.
        /// <summary>
        /// Example: 0.6 × 0.8 = 0.48 doubles to 0.96, but 0.8 × 0.9 = 0.72 doubles to 1.44 and
        /// saturates to 1.0.
        /// </summary>
        MultiplyX2 = 4, // The node’s color is multiplied by the colors in the frame buffer, and the result is doubled. Note that this mode can produce colors outside the normal range, which saturate to maximum intensity.
        Screen = 5, // The node’s color is combined with the colors in the frame buffer as if they were projected on differently exposed photographic film, causing the image to appear lighter.
    }
}
/* SKBlendMode */
