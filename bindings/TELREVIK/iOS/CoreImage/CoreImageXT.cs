/*
 * Declares an empty class with only a no-argument constructor and no state.
 */
using UnityEngine;
using TELREVIK;

namespace TELREVIK.iOS.CoreImage
{	
	public class CoreImageXT {

    	public CoreImageXT() { }
	}
}
