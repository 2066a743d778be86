/*
 * SKLabelVerticalAlignmentMode
 * 
 * Constants for determining the relative vertical position of the text rendered by a label.
 * 
 * Constants:
 * SKLabelVerticalAlignmentModeBaseline
 * The baseline for the text is positioned at the node’s origin.
 * 
 * Declared in SKLabelNode.h.
 * SKLabelVerticalAlignmentModeBottom
 * The text rendered by the label lies above the node’s origin.
 * 
 * Declared in SKLabelNode.h.
 * SKLabelVerticalAlignmentModeCenter
 * The baseline for the text is positioned vertically so that the text is centered about the node’s origin.
 * 
 * Declared in SKLabelNode.h.
 * SKLabelVerticalAlignmentModeTop
 * The text rendered by the label lies below the node’s origin.
 * 
 * Declared in SKLabelNode.h.
 */

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Constants for determining the relative vertical position of the text rendered by a label.
    /// </summary>
    public enum SKLabelVerticalAlignmentMode
    {
        /// <summary>
        /// Top is 2 and Bottom is 3, the reverse of their declaration order. Baseline is 0 and
        /// therefore the default value.
        /// </summary>
        Baseline = 0, // The baseline for the text is positioned at the node’s origin.
        Center = 1,   // The baseline for the text is positioned vertically so that the text is centered about the node’s origin.
        Bottom = 3,   // The text rendered by the label lies above the node’s origin.
        Top = 2,      // The text rendered by the label lies below the node’s origin.
    }
}
/* SKLabelVerticalAlignmentMode */
