/*
 * Runs the options overlay as a state machine keyed on mode. Toggle buttons set the mode through
 * ChangeSelection, Update moves through the three tutorial pages on mouse presses, and OnGUI draws
 * the dialog for the current mode and changes mode when its buttons are clicked. Songs are stored
 * in eighteen PlayerPrefs slots named "song0" to "song17" as text from AudioPlayback.SaveData.
 * While any overlay is shown, game input is blocked, and most close buttons turn it back on.
 */
using UnityEngine;


public class OptionsControl : AuxController
{
		
	/// <summary>
	/// Off hides the overlay. The Tutorial values are the walkthrough pages. SaveInfo, OverWrite
	/// and Saved form the save flow. LoadInfo, LoadShared, Loading and Loaded form the load flow.
	/// Share is the text export and Error is a message box.
	/// </summary>
	public enum Mode
	{
		Off,
		SaveInfo,
		Saving,
		Saved,
		LoadInfo,
		Loading,
		Loaded,
		ClearSong,
		Tutorial1,
		Tutorial2,
		Tutorial3,
		OverWrite,
		Share,
		LoadShared,
		Error		
	}

	public GUISkin guiSkin;
	public Mode mode;
	
	public ToggleButton newButton;
	public ToggleButton saveButton;
	public ToggleButton loadButton;
	public ToggleButton autoPlayButton;
	public ToggleButton helpButton;
	public ToggleButton advancedButton;
	public ToggleButton backButton;
	public ToggleButton stepNetButton;

	public GameObject stepNetTxt;
	
	string author = string.Empty;
	string songTitle = string.Empty;
	
	Page[] pages;
	
	int saveId;
	
	string errorMessage = string.Empty;
	
	/// <summary>
	/// Serialised song captured when the save dialog opens and shown in the Share screen's text
	/// area for copying.
	/// </summary>
	string saveInfo;
	string id;
	
	
	/// <summary>
	/// Text pasted on the LoadShared screen; it is cleared each time the load dialog opens, so an
	/// old paste is not reused.
	/// </summary>
	string songData;
	
	public Texture tutorial1;
	public Texture tutorial2;
	public Texture tutorial3;

	/// <summary>
	/// During Tutorial1 a press advances only after a release has been seen, so the click that
	/// opened the help does not also skip the first page.
	/// </summary>
	bool mouseAllowed = true;
	
	/// <summary>
	/// The game opens on the first tutorial page with game input blocked and autoplay shown as off.
	/// </summary>
	void Start()
	{
		mode = Mode.Tutorial1;
		InputManager.Instance.allowed = false;
		mouseAllowed = true;
		saveButton.SetController(this);
		loadButton.SetController(this);
		autoPlayButton.SetController(this);
		autoPlayButton.SetState(false);
		newButton.SetController(this);
		helpButton.SetController(this);
		advancedButton.SetController(this);
		backButton.SetController(this);
		stepNetButton.SetController(this);
	}
	
	public void Update()
	{
		switch(mode)
		{
			case Mode.Tutorial1:
				if (Input.GetMouseButtonUp(0))
				{
					mouseAllowed = true;
				}
			
				if (Input.GetMouseButtonDown(0) && mouseAllowed)
				{
					mode = Mode.Tutorial2;
				}
				break;
			case Mode.Tutorial2:
				if (Input.GetMouseButtonDown(0))
				{
					mode = Mode.Tutorial3;
				}
				break;
			// Leaving the last tutorial page is the only way out of the walkthrough, and it
			// restores game input.
			case Mode.Tutorial3:
				if (Input.GetMouseButtonDown(0))
				{
					mode = Mode.Off;
					InputManager.Instance.allowed = true;
				}
				break;
		}
	}
	
	public override void ChangeSelection(ToggleButton sender)
	{
		if (sender == saveButton)
		{
			errorMessage = string.Empty;
			GUICommon.lastKeyboardControl = -1;
			mode = Mode.SaveInfo;
			
			// The snapshot is taken once, when the dialog opens, so Share exports the song as it
			// was at that moment.
			saveInfo = AudioPlayback.Instance.SaveData();
		}
		
		if (sender == loadButton)
		{
			songData = string.Empty;
			
			mode = Mode.LoadInfo;
		}
		
		if (sender == autoPlayButton)
		{
			// The new state is the inverse of whether the button's "on" object is active, and
			// AudioPlayback copies it, so the button's look and autoplay stay in step.
			autoPlayButton.SetState(!autoPlayButton.on.active);
			AudioPlayback.Instance.autoPlay = autoPlayButton.on.active;
		}
		
		if (sender == newButton)
		{
			mode = Mode.ClearSong;
		}
		
		if (sender == helpButton)
		{
			// Clearing mouseAllowed makes Tutorial1 wait for the release of the help click before
			// a new press can advance.
			mode = Mode.Tutorial1;
			mouseAllowed = false;
		}
		
		if (sender == stepNetButton)
		{
			StepNet.Instance.Init(StepNet.Mode.Featured);
		}
		
		if (sender == advancedButton)
		{
			CameraPositions.Instance.GotoView(CameraPositions.Instance.advancedOptionsView);
		}
		
		if (sender == backButton)
		{
			CameraPositions.Instance.GotoView(CameraPositions.Instance.mainView);			
		}
		
	}
	
	
	public Texture saveSpot;
	private int overwritingId;
	
	/// <summary>
	/// Unity can call OnGUI several times per frame, so input is blocked again on each call while
	/// an overlay is up. The backdrop box extends two pixels past every screen edge to cover the
	/// whole view.
	/// </summary>
	public void OnGUI()
	{
		if (mode == Mode.Off) return;
		
		GUI.skin = guiSkin;
		
		
		InputManager.Instance.allowed = false;
		
		
		GUI.Box(new Rect(-2,-2,Screen.width+4,Screen.height+4),string.Empty);
		
		
		
		Rect position = new Rect();
		// This is the skin's shared label style, changed in place. The changes persist, which is
		// why each dialog sets colour and alignment again before drawing.
		GUIStyle style = guiSkin.GetStyle("label");
		switch (mode)
		{
			case Mode.Tutorial1:
				// Tutorial images are 661 by 450 pixels, centred by offsets of about half those
				// sizes.
				GUI.DrawTexture(new Rect(Screen.width*0.5f-330f,Screen.height*0.5f-225f,661f,450f),tutorial1);
				break;
			case Mode.Tutorial2:
				GUI.DrawTexture(new Rect(Screen.width*0.5f-330f,Screen.height*0.5f-225f,661f,450f),tutorial2);
				break;
			case Mode.Tutorial3:
				GUI.DrawTexture(new Rect(Screen.width*0.5f-330f,Screen.height*0.5f-225f,661f,450f),tutorial3);
				break;
			case Mode.ClearSong:
				style.normal.textColor = Color.white;
				style.alignment = TextAnchor.UpperCenter;
				// A 350 by 120 box centred on screen: on a 1024 by 768 screen it starts at (337,
				// 324).
				position = new Rect(Screen.width*0.5f-175f,Screen.height*0.5f-60f,350,120);
				GUI.Box(position,string.Empty);
				GUI.Label(new Rect(position.x+20,position.y+20,position.width-40,90),"Are you sure? This will clear the current song.");
				if (GUI.Button(new Rect(position.x+position.width-130,position.y+65,100,40),"NEW"))
				{
					AudioPlayback.Instance.ClearSong();
					
					mode = Mode.Off;
					InputManager.Instance.allowed = true;
				}
				if (GUI.Button(new Rect(position.x+30,position.y+65,100,40),"CLOSE"))
				{
					mode = Mode.Off;
					InputManager.Instance.allowed = true;
				}
				break;
			case Mode.Share:
				style.alignment = TextAnchor.UpperLeft;
				style.normal.textColor = Color.white;
				position = new Rect(Screen.width*0.5f-250f,Screen.height*0.5f-150f,500,300);
				GUI.Box(position,"PRESS CTRL+C");
				GUI.Label(new Rect(position.x+20,position.y+80,460,290),"Now Step/Net is available you don't need to use old copy paste string methods although I've left it here in case you still need it for some reason.\n\nClick the Step/Net button below and it will take you to your manage page where you can save songs to the cloud.\n\n(You need to be logged in to Kongregate to save songs to Step/Net!)");
				// The export area is named "saveData" and focused on every pass, so its text stays
				// selected for the Ctrl+C the box title asks for.
				saveInfo = GUIExt.AutoSelectTextArea("saveData",new Rect(position.x+20,position.y+130,460,1f),saveInfo);
				GUI.FocusControl("saveData");
				if (GUI.Button(new Rect(position.x+position.width*0.5f+20,position.y+250,100,40),"CLOSE"))
				{
					mode = Mode.Off;
					InputManager.Instance.allowed = true;
				}
				if (GUI.Button(new Rect(position.x+position.width*0.5f-120,position.y+250,100,40),"STEP/NET"))
				{
					mode = Mode.Off;
					// Step/Net opens the Manage page for logged-in users and the Featured page
					// otherwise.
					StepNet.Instance.Init(UserManager.Instance.isLoggedIn ? StepNet.Mode.Manage : StepNet.Mode.Featured);
				}
				break;
			case Mode.LoadShared:
				style.normal.textColor = Color.white;
				style.alignment = TextAnchor.UpperLeft;
				position = new Rect(Screen.width*0.5f-200f,Screen.height*0.5f-120f,400,240);
				GUI.Box(position,"LOAD DATA");
				GUI.Label(new Rect(position.x+20,position.y+66,260,90),"Please paste song data below:");
				songData = GUI.TextField(new Rect(position.x+20,position.y+105,position.width-40,70),songData);
				if (GUI.Button(new Rect(position.x+position.width-130,position.y+190,100,40),"LOAD"))
				{
					// Empty input goes straight to the error box without trying to load; anything
					// else goes to LoadSong, which catches parse failures.
					if (songData == string.Empty)
					{
						errorMessage = "PLEASE SUPPLY SONG DATA";
						mode = Mode.Error;
					}
					else
					{
						errorMessage = string.Empty;
						LoadSong();
					}
				}
				if (GUI.Button(new Rect(position.x+30,position.y+190,100,40),"CLOSE"))
				{
					mode = Mode.Off;
					InputManager.Instance.allowed = true;
				}
				break;
			case Mode.SaveInfo:
				
				
				style.alignment = TextAnchor.UpperLeft;
				style.normal.textColor = Color.white;
				position = new Rect(Screen.width*0.5f-330f,Screen.height*0.5f-240f,661,480);
				GUI.Box(position,"SAVE COMPOSITION");
				GUI.Label(new Rect(position.x+20,position.y+70,460,290),"Choose a slot to save your composition:");
				

				// Eighteen slots in three rows of six, each 87 pixels wide with a 106-pixel pitch.
				// For example, slot 7 is in column 1 and row 1, so it is drawn at position.x+129,
				// position.y+215.
				for (int i = 0; i < 18; i++)
				{
					GUI.skin = guiSkin;
					GUI.DrawTexture(new Rect((i % 6)*106 + position.x + 23,(Mathf.FloorToInt(i / 6f))*106 + position.y + 109,87,87),saveSpot);		
					
					GUIContent content = new GUIContent();
					// Empty slots show their 1-based number padded to two digits, from "01" to
					// "18". Filled slots show the thumbnail from SongThumbnails.
					if (!PlayerPrefs.HasKey("song" + i))
					{
						
						content.text = (i+1).ToString().PadLeft(2,'0');
					}
					else
					{
						content.image = SongThumbnails.Instance.GetThumb(i);
					}
					
					if (GUI.Button(new Rect((i % 6) * 106 + position.x + 23,(Mathf.FloorToInt(i / 6f))*106 + position.y + 109,87,87),content,guiSkin.GetStyle("saveSlot")))
					{
						// A filled slot asks first, remembering its index in overwritingId. An
						// empty slot is saved at once, the thumbnails are rebuilt and the Saved
						// screen is shown.
						if (PlayerPrefs.HasKey("song" + i))
						{
							overwritingId = i;
							mode = Mode.OverWrite;
						}
						else
						{
							PlayerPrefs.SetString("song" + i,AudioPlayback.Instance.SaveData());
							SongThumbnails.Instance.MakeThumbnails();
							mode = Mode.Saved;
						}
					}
				}
				
				// xOff goes from -50 to -200, so CLOSE sits 200 pixels left of centre while EXPORT
				// is fixed at 100 right of centre.
				float xOff = -50;
				
				if (GUI.Button(new Rect(position.x+position.width*0.5f+100,position.y+425,100,40),"EXPORT"))
				{
					mode = Mode.Share;	
				}
				
				xOff -= 150;
				
				if (GUI.Button(new Rect(position.x+position.width*0.5f+xOff,position.y+425,100,40),"CLOSE"))
				{
					mode = Mode.Off;
					InputManager.Instance.allowed = true;
				}
				break;
			case Mode.OverWrite:
				style.normal.textColor = Color.white;
				style.alignment = TextAnchor.UpperCenter;
				position = new Rect(Screen.width*0.5f-175f,Screen.height*0.5f-60f,350,120);
				GUI.Box(position,string.Empty);
				GUI.Label(new Rect(position.x+20,position.y+20,position.width-40,90),"Are you sure? This will overwrite the composition in this space.");
				if (GUI.Button(new Rect(position.x+position.width-130,position.y+65,100,40),"YES"))
				{
					// The overwrite stores a fresh SaveData result, not the saveInfo snapshot
					// taken when the dialog opened.
					PlayerPrefs.SetString("song" + overwritingId,AudioPlayback.Instance.SaveData());
					SongThumbnails.Instance.MakeThumbnails();
					mode = Mode.Saved;
				}
				if (GUI.Button(new Rect(position.x+30,position.y+65,100,40),"NO"))
				{
					// NO goes back to the slot grid without saving.
					mode = Mode.SaveInfo;
				}
				break;
			case Mode.Saved:
				style.normal.textColor = Color.white;
				style.alignment = TextAnchor.UpperCenter;
				position = new Rect(Screen.width*0.5f-175f,Screen.height*0.5f-60f,350,120);
				GUI.Box(position,string.Empty);
				GUI.Label(new Rect(position.x+20,position.y+19,position.width-40,50),"Your composition has been successfully saved.");
				if (GUI.Button(new Rect(position.x+position.width/2-50,position.y+60,100,40),"CLOSE"))
				{
					mode = Mode.Off;
					InputManager.Instance.allowed = true;
				}
				break;
			case Mode.LoadInfo:
				style.alignment = TextAnchor.UpperLeft;
				style.normal.textColor = Color.white;
				position = new Rect(Screen.width*0.5f-330f,Screen.height*0.5f-240f,661,480);
				GUI.Box(position,"LOAD COMPOSITION");
				GUI.Label(new Rect(position.x+20,position.y+70,650,290),"Choose a composition to load");
				
				for (int i = 0; i < 18; i++)
				{
					GUI.skin = guiSkin;
					GUI.DrawTexture(new Rect((i % 6)*106 + position.x + 23,(Mathf.FloorToInt(i / 6f))*106 + position.y + 109,87,87),saveSpot);		
					
					GUIContent content = new GUIContent();
					if (!PlayerPrefs.HasKey("song" + i))
					{
						
						content.text = (i+1).ToString().PadLeft(2,'0');
					}
					else
					{
						content.image = SongThumbnails.Instance.GetThumb(i);
					}
					
					if (GUI.Button(new Rect((i % 6) * 106 + position.x + 23,(Mathf.FloorToInt(i / 6f))*106 + position.y + 109,87,87),content,guiSkin.GetStyle("saveSlot")))
					{
						// Clicking an empty slot does nothing. A filled slot loads directly,
						// without LoadSong's exception handling, and closes the overlay.
						if (PlayerPrefs.HasKey("song" + i))
						{
							
							AudioPlayback.Instance.LoadData(PlayerPrefs.GetString("song" + i));
							mode = Mode.Off;
							InputManager.Instance.allowed = true;
						}
						
						
					}
				}
				

				
				xOff = -50;
				
				
				
				// IMPORT swaps the grid for the paste-in dialog.
				if (GUI.Button(new Rect(position.x+position.width*0.5f+100,position.y+425,100,40),"IMPORT"))
				{
					mode = Mode.LoadShared;	
				}
				
				xOff -= 150;
				
				if (GUI.Button(new Rect(position.x+position.width*0.5f+xOff,position.y+425,100,40),"CLOSE"))
				{
					mode = Mode.Off;
					InputManager.Instance.allowed = true;
				}
				break;
			case Mode.Loading:
				GUI.Box(new Rect(Screen.width*0.5f-50,Screen.height*0.5f-20,100,40),"LOADING");
				break;
			case Mode.Loaded:
				position = new Rect(Screen.width*0.5f-150f,Screen.height*0.5f-90f,300,180);
				GUI.Box(position,"LOAD SUCCESSFUL");
				
				style.normal.textColor = Color.white;
				style.alignment = TextAnchor.UpperCenter;
				
				GUI.Label(new Rect(position.x+20,position.y+40,260,25),"NOW PLAYING :");
				GUI.Label(new Rect(position.x+20,position.y+70,260,25),songTitle.ToUpper());
				GUI.Label(new Rect(position.x+20,position.y+90,260,25),"BY " + author.ToUpper());
				
				if (GUI.Button(new Rect(position.x+position.width/2-50,position.y+125,100,40),"CLOSE"))
				{
					mode = Mode.Off;
					InputManager.Instance.allowed = true;
				}
				break;
			case Mode.Error:
				
				// The error text is red. Later dialogs set the shared style back to white.
				style.normal.textColor = Color.red;
				style.alignment = TextAnchor.UpperCenter;
				position = new Rect(Screen.width*0.5f-175f,Screen.height*0.5f-60f,350,120);
				GUI.Box(position,string.Empty);
				GUI.Label(new Rect(position.x+20,position.y+19,position.width-40,50),errorMessage);
				if (GUI.Button(new Rect(position.x+position.width/2-50,position.y+60,100,40),"CLOSE"))
				{
					mode = Mode.Off;
					InputManager.Instance.allowed = true;
				}
				break;
								
		}
		
		
		
	}
	
	
	/// <summary>
	/// Sets Loading before the attempt. Any exception from LoadData becomes "INVALID SONG DATA" in
	/// the error box, with input still blocked; success closes the overlay and turns input back on.
	/// </summary>
	void LoadSong()
	{
		mode = Mode.Loading;
		try
		{
			AudioPlayback.Instance.LoadData(songData);
		}
		catch
		{
			errorMessage = "INVALID SONG DATA";
			mode = Mode.Error;
			return;
		}
		mode = Mode.Off;
		InputManager.Instance.allowed = true;
	}
	
}
