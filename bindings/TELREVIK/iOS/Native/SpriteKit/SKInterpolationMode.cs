/*
 * SKInterpolationMode
 * 
 * Interpolation modes define the shape of motion between the keyframe values.
 * 
 * Constants
 * SKInterpolationModeLinear
 * Linear interpolation between keyframe values.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKAction.h.
 * SKInterpolationModeSpline
 * Spline interpolation between keyframe values.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKAction.h.
 * SKInterpolationModeStep
 * Step interpolation between keyframe values.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKAction.h.
 */

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Interpolation modes define the shape of motion between the keyframe values.
    /// </summary>
    public enum SKInterpolationMode
    {
        /// <summary>
        /// No member is 0, so default(SKInterpolationMode) names none of these.
        /// </summary>
        Spline = 2, // Spline interpolation between keyframe values.
        Step = 3,   // Step interpolation between keyframe values.
        Linear = 1, // Linear interpolation between keyframe values.
    }
}
/* SKInterpolationMode */
