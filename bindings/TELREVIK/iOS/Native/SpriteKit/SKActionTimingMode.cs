/*
 * SKActionTimingMode
 * 
 * Timing modes define how the animation progress is computed from the amount of time the animation has been running.
 * To set the timing mode on an action, use the timingMode property.
 * 
 * Constants
 * SKActionTimingEaseIn
 * The action begins slowly and increases its velocity over its duration.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKAction.h.
 * SKActionTimingEaseInEaseOut
 * The action begins slowly, increases its velocity, and then slows down by the end of its duration.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKAction.h.
 * SKActionTimingEaseOut
 * The action begins rapidly and slows down toward the end of its duration.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKAction.h.
 * SKActionTimingLinear
 * The action runs at a constant velocity over its duration.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKAction.h.
 */

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Timing modes define how the animation progress is computed from the amount of time the animation has been running.
    /// To set the timing mode on an action, use the timingMode property.
    /// </summary>
    public enum SKActionTimingMode
    {
        /// <summary>
        /// Members are declared out of numeric order; the explicit numbers carry the meaning.
        /// Linear is 0, so it is the value of default(SKActionTimingMode).
        /// </summary>
        Linear = 0,     // The action runs at a constant velocity over its duration.
        EaseOut = 2,    // The action begins rapidly and slows down toward the end of its duration.
        EaseIn = 1,     // The action begins slowly and increases its velocity over its duration.
        EaseInEaseOut = 3, // The action begins slowly, increases its velocity, and then slows down by the end of its duration.
    }
}
/* SKActionTimingMode */
