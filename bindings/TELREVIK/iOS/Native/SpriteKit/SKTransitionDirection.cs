/*
 * SKTransitionDirection
 * 
 * Specifies the direction in which scenes move during a transition.
 * 
 * Constants
 * SKTransitionDirectionDown
 * SKTransitionDirectionLeft
 * SKTransitionDirectionRight
 * SKTransitionDirectionUp
 * 
 * Declared in SKTransition.h.
 */

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Specifies the direction in which scenes move during a transition.
    /// </summary>
    public enum SKTransitionDirection
    {
        /// <summary>
        /// SKTransition sends these to native as (int)direction, so each number must stay as it is.
        /// Up is 0 and is the default value.
        /// </summary>
        Left = 3,
        Down = 1,
        Up = 0,
        Right = 2,
    }
}
/* SKTransitionDirection */
