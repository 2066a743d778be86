/*
 * SKSceneScaleMode
 * 
 * Constants for specifying how a scene will be placed into a frame by a view.
 * 
 * Constants
 * SKSceneScaleModeAspectFill
 * Each dimension of the scene will be scaled uniformly so that the scene exactly fills the view’s bounds. If the aspect ratio of the scene differs from that of the view, some parts of the scene will fall outside of the view’s content area.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKView.h.
 * SKSceneScaleModeAspectFit
 * Each dimension of the scene will be scaled uniformly so that the scene’s contents fit the view’s bounds. If the aspect ratio of the scene differs from that of the view, some parts of the view will be left empty.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKView.h.
 * SKSceneScaleModeFill
 * Each dimension of the scene will be scaled to fit the respective dimension of the view. If the aspect ratio of the scene differs from the aspect ratio of the view, the scene may be distorted on the X or Y axis.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKView.h.
 * SKSceneScaleModeResizeFill
 * The SKScene object is automatically resized to the size of its current view, independent of the scene object’s size property.
 * 
 * Available in iOS 7.0 and later.
 * Declared in SKView.h.
 */

namespace TELREVIK.iOS.Native.SpriteKit
{
    /// <summary>
    /// Constants for specifying how a scene will be placed into a frame by a view.
    /// </summary>
    public enum SKSceneScaleMode
    {
        /// <summary>
        /// Fill is 0 and therefore the default value. Example for a 1024×768 scene in a 320×480
        /// view: AspectFit scales by min(0.3125, 0.625) = 0.3125 to give 320×240, leaving 240 rows
        /// empty. AspectFill scales by max = 0.625 to give 640×480, leaving 320 columns outside.
        /// </summary>
        ResizeFill = 3, // The SKScene object is automatically resized to the size of its current view, independent of the scene object’s size property.
        Fill = 0,       // Each dimension of the scene will be scaled to fit the respective dimension of the view. If the aspect ratio of the scene differs from the aspect ratio of the view, the scene may be distorted on the X or Y axis.
        AspectFit = 2,  // Each dimension of the scene will be scaled uniformly so that the scene’s contents fit the view’s bounds. If the aspect ratio of the scene differs from that of the view, some parts of the view will be left empty.
        AspectFill = 1, // Each dimension of the scene will be scaled uniformly so that the scene exactly fills the view’s bounds. If the aspect ratio of the scene differs from that of the view, some parts of the scene will fall outside of the view’s content area.
    }
}
/* SKSceneScaleMode */
