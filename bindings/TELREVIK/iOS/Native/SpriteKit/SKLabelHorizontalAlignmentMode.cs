/*
 * SKLabelHorizontalAlignmentMode
 * 
 * Constants for determining the relative horizontal position of the text rendered by a label.
 * 
 * Constants
 * SKLabelHorizontalAlignmentModeCenter
 * The baseline for the label text is centered at the node’s origin.
 * 
 * Declared in SKLabelNode.h.
 * SKLabelHorizontalAlignmentModeLeft
 * The text rendered by the label lies to the right of the node’s origin.
 * 
 * Declared in SKLabelNode.h.
 * SKLabelHorizontalAlignmentModeRight
 * The text rendered by the label lies to the left of the node’s origin.
 * 
 * Declared in SKLabelNode.h.
 */

using System;

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Constants for determining the relative horizontal position of the text rendered by a label.
    /// </summary>
    [Flags]
    public enum SKLabelHorizontalAlignmentMode
    {
        /// <summary>
        /// [Flags] changes only formatting here. Left | Right gives 3, which names no member and
        /// prints as "Left, Right". Center is 0, so (x &amp; Center) == Center holds for every x.
        /// </summary>
        Center = 0, // The baseline for the label text is centered at the node’s origin.
        Left = 1,   // The text rendered by the label lies to the right of the node’s origin.
        Right = 2,  // The text rendered by the label lies to the left of the node’s origin.
    }
}
/* SKLabelHorizontalAlignmentMode */
