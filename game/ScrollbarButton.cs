/*
 * Draggable scrollbar knob that maps its x position along a track object to a value from 0 to 1
 * and passes each change to an optional callback. Awake caches the track bounds and half the
 * knob's width. A mouse press on the knob starts a drag that Update follows, and SetValue moves
 * the knob from code.
 */
using UnityEngine;

public class ScrollbarButton : MonoBehaviour {

	public GameObject scrollbar;
	private bool movingBar = false;
	
	private Bounds bounds;	
	private float halfSize;
	public float value;
	
	public delegate void ScrollbarChange(float newValue);
	private ScrollbarChange callback;

	void Awake () {
		bounds = scrollbar.renderer.bounds;
		halfSize = renderer.bounds.size.x/2;
	}
	
	void OnMouseDown(){
		movingBar = true;
	}
	
	public void SetCallback(ScrollbarChange callback){
		this.callback = callback;	
	}
	
	public void SetValue(float newValue){
		value = newValue;
		
		Vector3 pos = transform.position;
		// The travel range keeps the knob inside the track. For example, a track from x 0 to 10
		// and a knob 2 wide give a range of 8, so value 0.5 puts the knob at x = 1 + 4 = 5.
		float dif = (bounds.max.x-halfSize) - (bounds.min.x + halfSize);
		float diff = dif * value;

		pos.x =  bounds.min.x + halfSize + diff;
		
		transform.position = pos;	

		if(callback != null) callback(value);
	}
	
	// Update is called once per frame
	void Update () {
		if(movingBar){
			// Using the camera's negated z as depth gives its distance to the z = 0 plane when it
			// looks along the z axis.
			Vector3 mPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, -Camera.main.transform.position.z));
			
			Vector3 pos = transform.position;
			pos.x = mPos.x;
			pos.x = Mathf.Clamp(pos.x, bounds.min.x + halfSize, bounds.max.x - halfSize);
			
			value = (pos.x - (bounds.min.x + halfSize)) / ((bounds.max.x-halfSize) - (bounds.min.x + halfSize));
			transform.position = pos;
			
			if(callback != null) callback(value);

			
			// Dragging continues until the left button is released, even if the mouse leaves the
			// knob.
			if(Input.GetMouseButtonUp(0)){
				movingBar = false;	
			}
		}
	}
}
