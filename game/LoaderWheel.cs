/*
 * Full-screen busy overlay. While shown, it swallows clicks with an invisible screen-sized button,
 * dims the screen with a box and draws the wheel texture rotated around the screen centre. Show
 * and Hide only flip a flag. Update advances the angle by rotationSpeed times the frame time, and
 * Instance returns the most recently awakened copy.
 */
using UnityEngine;

public class LoaderWheel : MonoBehaviour {
	
	private static LoaderWheel instance;
	public static LoaderWheel Instance { get { return instance; } }
	
	//State vars
	private bool on = false;
		
	public GUISkin skin;
	public Texture2D loaderWheel;
	private float angle = 0;
	public float rotationSpeed;

	public void Awake()
	{
		instance = this;	
	}
	
	public void OnApplicationQuit()
	{
		instance = null;
	}
	
	
	void Start () {
		
	}

	public void Show(){
		on = true;
	}
	public void Hide(){
		on = false;
	}

	
	// Update is called once per frame
	void Update () {
		
		if(on){
			angle += Time.deltaTime * rotationSpeed;
		}
	}
	
	void OnGUI(){
		
		if(on){
			GUI.depth = 0;
			
			// The style-less, empty button reaches 2 pixels past each edge, so clicks land on it
			// and not on controls beneath; its result is ignored.
			if (GUI.Button(new Rect(-2, -2, Screen.width+4, Screen.height+4), "", GUIStyle.none))
			{}
			GUI.Box(new Rect(-2,-2, Screen.width + 4, Screen.height + 4), "");
			
			GUIUtility.RotateAroundPivot(angle, new Vector2(Screen.width * .5f, Screen.height * .5f));
			GUI.DrawTexture(new Rect(Screen.width * .5f - loaderWheel.width * .5f, Screen.height * .5f - loaderWheel.height * .5f, loaderWheel.width, loaderWheel.height), loaderWheel, ScaleMode.ScaleAndCrop, true);
			// Rotating back by the same angle around the same pivot undoes the rotation for
			// anything drawn afterwards.
			GUIUtility.RotateAroundPivot( -angle, new Vector2(Screen.width * .5f, Screen.height * .5f));
		}
	}
}
