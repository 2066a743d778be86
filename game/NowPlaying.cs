/*
 * Bottom panel that slides up to show the current song's name and author and lets a logged-in user
 * rate it. ShowNewInfo restarts the slide. Update advances timer and derives offset from
 * Mathfx.Hermite(0, height, timer), and OnGUI draws the panel offset pixels above the screen
 * bottom. Song, user and rating data come from the StepNet, UserManager and StepNetDataManager
 * instances.
 */
using UnityEngine;

public class NowPlaying : MonoBehaviour {
	
	private static NowPlaying instance;
	public static NowPlaying Instance { get { return instance; } }
	
	//State vars
	private bool on = false;
		
	private float timer = 0;
	private float offset = 0;
	public float height;
	
	public GUISkin guiSkin;

	public void Awake()
	{
		instance = this;	
	}
	
	public void OnApplicationQuit()
	{
		instance = null;
	}
	
	
	public void ShowNewInfo () {
		timer = 0;
		on = true;
	}
	
	// Update is called once per frame

	public void Update () {
		if(on){
			// Timer stops growing once it reaches 1, but it can pass 1 by up to one frame's delta,
			// e.g. 0.98 plus 0.05 gives 1.03.
			if(timer < 1){
				timer += Time.deltaTime;
			}
			offset = Mathfx.Hermite(0, height, timer);
		}
	}
	
	public void OnGUI(){
		
		GUI.skin = guiSkin;
		GUI.depth = 10;
		if(on){
			
			
			// The panel's top sits offset pixels above the screen bottom, so it is fully in view
			// once offset equals height; it is drawn 2 pixels past the left and right edges.
			Rect r = new Rect(-2, Screen.height - offset,  Screen.width + 4, height + 4);
			GUI.Box(r, "");

			GUI.Label(new Rect(r.x + 15, r.y + 12, 100, 20), "NOW PLAYING");
			GUI.Label(new Rect(r.x + 15, r.y + 37, 400, 30), StepNet.Instance.currentSong.songName.ToUpper(), guiSkin.GetStyle("bigLabel"));
			GUI.Label(new Rect(r.x + 15, r.y + 67, 400, 30), "by "+StepNet.Instance.currentSong.author.ToUpper(), guiSkin.GetStyle("bigLabel"));
			
			
			if(UserManager.Instance.isLoggedIn){
				// The song's own author gets no rating prompt; this empty branch draws nothing.
				if(StepNet.Instance.currentSong.authorId == UserManager.Instance.userId){
				}else if(StepNetDataManager.Instance.HasRatedSong(StepNet.Instance.currentSong.id)){
					GUI.Label(new Rect(Screen.width * .5f - 200, r.y + 12, 400, 20), "THANKS FOR RATING THIS TRACK!", guiSkin.GetStyle("centeredLabel"));
				}else{
					GUI.Label(new Rect(Screen.width * .5f - 200, r.y + 12, 400, 20), "RATE IT!", guiSkin.GetStyle("centeredLabel"));
					if(GUI.Button(new Rect(Screen.width * .5f - 66, r.y + 40, 56,56), "+", guiSkin.GetStyle("bigTextButton"))){
						// The plus button sends a rating of 1 and the minus button -1; the branch
						// above shows the thanks line whenever HasRatedSong reports a rating for
						// this song id.
						StepNetDataManager.Instance.RateSong(StepNet.Instance.currentSong.id, UserManager.Instance.userId, 1);
					}
					if(GUI.Button(new Rect(Screen.width * .5f + 10, r.y + 40, 56,56), "-", guiSkin.GetStyle("bigTextButton"))){
						StepNetDataManager.Instance.RateSong(StepNet.Instance.currentSong.id, UserManager.Instance.userId, -1);
					}
				}
				
			}else{
				GUI.Label(new Rect(r.x + 10, r.y + 12, Screen.width - 20, 20), "You can only rate songs if you are logged in.", guiSkin.GetStyle("centeredLabel"));
			}
			
			
			
			
			// Resetting timer here means the next ShowNewInfo slides the panel in from the bottom
			// again.
			if(GUI.Button(new Rect(Screen.width - 120, r.y + 40, 100,56), "CLOSE")){
				timer = 0;
				on = false;
			}
		}
	}
}
