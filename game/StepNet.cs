/*
 * Draws the Step/Net song browser as an immediate-mode overlay whose content depends on the
 * current Mode. SwitchMode clears the list and the page, then asks the data manager to fetch rows
 * for the new mode. The public rows, totalCount and searchCount fields are filled by other code
 * and read by OnGUI every frame. While any mode other than Off is shown, player input is blocked,
 * and switching to Off allows it again. Picking a row loads its data into playback and closes the
 * browser; Save, Search and DeleteConfirm pass their input to the data manager.
 */
using UnityEngine;
using System.Text.RegularExpressions;

public class StepNet : MonoBehaviour 
{
	/// <summary>
	/// The first five values line up with navButtons, so a button index casts straight to its Mode.
	/// The first nine line up with subTitles, and Off sits last with no subtitle.
	/// </summary>
	public enum Mode {Featured, Latest, HighestRated, Search, Manage, SearchResults, Save, Error, DeleteConfirm, Off}
	private string[] navButtons = new string[5] {"Featured", "Latest", "Highest Rated", "Search", "Your Songs"};
	private string[] subTitles = new string[9] {"Featured", "Latest Uploads", "Highest Rated", "Search", 
												"Your Compositions:", "Search Results:", "Save song to Step/Net", "There was an Error:", "Delete?"};
	
	private Mode mode = Mode.Off;
	
	static StepNet instance;
	public static StepNet Instance { get { return instance; } }
	
	public GUISkin guiSkin;
	public Texture headerBackground;
	public Texture featureStar;
	public Texture columnHeadingsBackground;
	public Texture listStripe;
	public Texture arrowLeft;
	public Texture arrowRight;
	
	public Texture[] clientIcons;
	
	/// <summary>
	/// The current page of results; it is reset to an empty array on each mode or page change and
	/// filled elsewhere.
	/// </summary>
	[HideInInspector]
	public StepNetSong[] rows;
	[HideInInspector]
	public int totalCount;
	[HideInInspector]
	public int searchCount;
	
	/// <summary>
	/// The zero-based page being shown; the page label adds one.
	/// </summary>
	private int pageId;
	private string loggedInString = "You are not logged in!";
	
	private string searchString = string.Empty;
	[HideInInspector]
	public StepNetSong currentSong;
	private string songName = string.Empty;
	private StepNetSong songToDelete;
	
	private string error;
	
	public void Awake()
	{
		// Instance points at the most recently awakened browser and is cleared on quit.
		instance = this;
	}
	
	public void OnApplicationQuit()
	{
		instance = null;
	}
	
	public void Init (Mode startMode)
	{
		// Requests the total song count shown in the header, then opens the given mode.
		StepNetDataManager.Instance.GetTotalCount();
		SwitchMode (startMode);
	}
	
	public void SwitchMode (Mode newMode)
	{			
		// Reselecting the current mode returns early, so pressing the nav button of the open tab
		// neither refetches nor resets the page.
		if (mode == newMode)
			return;
		else
			mode = newMode;
			
		// Clearing rows first leaves the list empty until results for the new mode are stored.
		rows = new StepNetSong[0];
		pageId = 0;
		
		switch (mode)
		{
			// Only the switch to Off allows input again; OnGUI disables it every frame while any
			// other mode is shown.
			case Mode.Off:
				InputManager.Instance.allowed = true;
				break;
			case Mode.Featured:
				StepNetDataManager.Instance.GetFeaturedSongs();
				break;
			case Mode.Latest:
				StepNetDataManager.Instance.GetLatestSongs(pageId);
				break;
			// Search and Save fetch nothing; they only reset their text fields.
			case Mode.Search:
				searchString = string.Empty;
				break;
			case Mode.HighestRated:
				StepNetDataManager.Instance.GetHighestRatedSongs(pageId);
				break;
			case Mode.Manage:
				StepNetDataManager.Instance.GetMySongs(UserManager.Instance.userId);
				break;
			case Mode.Save:
				songName = string.Empty;
				break;
		}
	}
	
	void OnGUI () 
	{
		// In Off mode nothing is drawn, and input is left as it is.
		if (mode == Mode.Off) return;
		
		GUI.depth = 1;
		GUI.skin = guiSkin;
		// This is set every frame, so gameplay input stays blocked while the browser is open.
		InputManager.Instance.allowed = false;
		// A full-screen box extending 2 pixels past each edge sits behind the 760 by 453 panel,
		// which is centred on screen.
		GUI.Box (new Rect(-2, -2, Screen.width + 4, Screen.height + 4), string.Empty);
		Rect mainRect = new Rect (Screen.width * 0.5f - 380, Screen.height * 0.5f - 226.5f, 760, 453);
		GUI.Box (mainRect, string.Empty);
		GUI.DrawTexture (new Rect (mainRect.x + 1, mainRect.y + 1, mainRect.width - 2, 53), headerBackground);
		GUI.Label (new Rect (mainRect.x + 14, mainRect.y + 7, 250, 50), "STEP/NET", guiSkin.GetStyle("stepNetTitle"));
		GUI.Label (new Rect (mainRect.x + 165, mainRect.y + 25, 500, 35), "BETA");
		if (GUI.Button (new Rect (mainRect.x + mainRect.width - 101, mainRect.y + 7, 95, 42), "CLOSE"))
		{
			SwitchMode (Mode.Off);
		}
		
		for (int i = 0; i < navButtons.Length; i++)
		{
			GUIContent content = new GUIContent (navButtons[i]);
			if (i == 0)
				content.image = featureStar;
			// The last nav button is skipped until the user has logged in; the other buttons keep
			// their positions because the index still advances.
			if (i == navButtons.Length - 1 && UserManager.Instance.isLoggedIn == false)
				continue;
			
			// Buttons are stacked 69 pixels apart, starting 69 below the panel top, and a click
			// casts the button index straight to a Mode.
			if (GUI.Button (new Rect (mainRect.x + 14, mainRect.y + 69 * (i + 1), 186, 53), content, guiSkin.GetStyle("stepNetNavButton")))
			{
				SwitchMode ((Mode)i);	
			}
		}
		
		// This check keeps Off (index 9) out of subTitles, although OnGUI has already returned in
		// that mode.
		if ((int)mode < subTitles.Length)
		{
			GUIContent content = new GUIContent (subTitles[(int)mode]);
			if (mode == Mode.Featured)
				content.image = featureStar;
			if (mode == Mode.SearchResults)
				content.text += " " + searchCount;
			GUI.Label (new Rect (mainRect.x + 217, mainRect.y + 62, 513, 34), content, guiSkin.GetStyle("stepNetSubTitle"));
		}
		
		// loggedInString keeps its not-logged-in text until login, after which it is rebuilt from
		// the user name every frame.
		if (UserManager.Instance.isLoggedIn)
			loggedInString = UserManager.Instance.userName + "\nLogged In";
		
		GUI.Label (new Rect (mainRect.x + 14, mainRect.y + 405, 186, 42), loggedInString, guiSkin.GetStyle("centeredLabel"));
		GUI.DrawTexture (new Rect (mainRect.x + 213, mainRect.y + 54, 1, 399), headerBackground);
		GUI.Label (new Rect (mainRect.x + 10, mainRect.y + 16, mainRect.width - 125, 29), "Total Songs : " + totalCount, guiSkin.GetStyle("rightAlignedLabel"));
		
		switch (mode)
		{	
			case Mode.Error:
				GUI.Label (new Rect (mainRect.x + 261, mainRect.y + 102, 417, 53), error, guiSkin.GetStyle("centeredLabel"));
				break;
			
			case Mode.Save:
				GUI.Label (new Rect (mainRect.x + 271, mainRect.y + 102, 443, 53), "Please name your song:", guiSkin.GetStyle("centeredLabel"));
				songName = GUI.TextField (new Rect (mainRect.x + 287, mainRect.y + 162, 417, 53), songName, 25);
				// After each edit, every character other than an ASCII letter, digit or space is
				// stripped, on top of the 25-character field limit.
				songName = Regex.Replace (songName, "[^a-zA-Z0-9 ]", string.Empty);
				if (GUI.Button (new Rect (mainRect.x + 297, mainRect.y + 250, 186, 53), "Cancel", guiSkin.GetStyle("stepNetNavButton")))
				{
					SwitchMode(Mode.Manage);
				}
				if (GUI.Button (new Rect (mainRect.x + 528, mainRect.y + 250, 186, 53), "Save & Upload", guiSkin.GetStyle("stepNetNavButton")))
				{
					StepNetDataManager.Instance.SaveNewSong (songName, UserManager.Instance.userName,
				                                        UserManager.Instance.userId, 0);
				}
				break;
			
			case Mode.Manage:
				GUI.DrawTexture (new Rect(mainRect.x + 214, mainRect.y + 101, 545, 35), columnHeadingsBackground);
				GUI.Label (new Rect (mainRect.x + 214, mainRect.y + 101, 185, 35), "Track Name", guiSkin.GetStyle("centeredLabel"));
				GUI.Label (new Rect (mainRect.x + 399, mainRect.y + 101, 93, 35), "Rating", guiSkin.GetStyle("centeredLabel"));
				GUI.Label (new Rect (mainRect.x + 492, mainRect.y + 101, 132, 35), "Date Added", guiSkin.GetStyle("centeredLabel"));
				// Manage always draws rowsPerPage lines, filling any slot beyond the loaded rows
				// with dashes.
				for (int i = 0; i < StepNetDataManager.Instance.rowsPerPage; i++)
				{
					if (i/2f != Mathf.Round(i/2f))
						GUI.DrawTexture (new Rect(mainRect.x + 214, mainRect.y + 137 + 32 * i, 545, 32), listStripe);
						
					if (rows != null && i < rows.Length)
					{
						GUI.Label (new Rect (mainRect.x + 214, mainRect.y + 137 + 32 * i, 185, 35), rows[i].songName, guiSkin.GetStyle("centeredLabel"));
						// Positive ratings get a leading plus, while zero and negatives print as
						// they are: 3 shows as +3 and -2 as -2.
						string rateString = rows[i].rating > 0 ? "+" + rows[i].rating : rows[i].rating.ToString();
						GUI.Label (new Rect (mainRect.x + 399, mainRect.y + 137 + 32 * i, 93, 35), rateString, guiSkin.GetStyle("centeredLabel"));
						GUI.Label (new Rect (mainRect.x + 492, mainRect.y + 137 + 32 * i, 132, 35), rows[i].timestamp, guiSkin.GetStyle("centeredLabel"));
						// An invisible button over the name, rating and date columns loads the
						// song. It ends at x+662, short of the DELETE button at x+670.
						if (GUI.Button (new Rect (mainRect.x + 214, mainRect.y + 137 + 32 * i, 448, 32), string.Empty, guiSkin.GetStyle("stepNetRowButton")))
						{
							// Loads the song data into playback and records it as current for the
							// now-playing display, then closes the browser.
							AudioPlayback.Instance.LoadData(rows[i].data);
							currentSong = rows[i];
							NowPlaying.Instance.ShowNewInfo();
							SwitchMode (Mode.Off);
						}
						if (GUI.Button (new Rect (mainRect.x + 670, mainRect.y + 141 + 32 * i, 84, 25), "DELETE"))
						{
							// The chosen row is kept so that DeleteConfirm can show its name and
							// send its id after the mode switch has cleared rows.
							songToDelete = rows[i];
							SwitchMode (Mode.DeleteConfirm);
						}
					}
					else
					{
						GUI.Label (new Rect (mainRect.x + 214, mainRect.y + 137 + 32 * i, 185, 35), "--", guiSkin.GetStyle("centeredLabel"));
						GUI.Label (new Rect (mainRect.x + 399, mainRect.y + 137 + 32 * i, 93, 35), "--", guiSkin.GetStyle("centeredLabel"));
						GUI.Label (new Rect (mainRect.x + 492, mainRect.y + 137 + 32 * i, 132, 35), "--", guiSkin.GetStyle("centeredLabel"));
					}
				}
				
				// A null or short list counts as room to save. Because rows is emptied on entering
				// Manage, the save button shows until results fill it.
				bool emptySlot = false;
								
				if (rows != null)
				{
					if (rows.Length < StepNetDataManager.Instance.rowsPerPage)
						emptySlot = true;
				}
				else
				{
					emptySlot = true;
				}
				
				if (emptySlot)
				{
					if (GUI.Button (new Rect(mainRect.x + 331, mainRect.y + 400, 289, 44), "Save Current Song to Step/Net"))
					{
						SwitchMode (Mode.Save);
					}
				}
				else
				{
					GUI.Label (new Rect(mainRect.x + 331, mainRect.y + 400, 289, 44), "Your Step/Net song bank is full. You may still save your songs locally.",
					           guiSkin.GetStyle("centeredLabel"));
				}
				
				break;
			case Mode.Featured:
			case Mode.Latest:
			case Mode.HighestRated:
			case Mode.SearchResults:
				GUI.DrawTexture (new Rect(mainRect.x + 214, mainRect.y + 101, 545, 35), columnHeadingsBackground);
				GUI.Label (new Rect (mainRect.x + 238, mainRect.y + 101, 185, 35), "Track Name", guiSkin.GetStyle("centeredLabel"));
				GUI.Label (new Rect (mainRect.x + 423, mainRect.y + 101, 129, 35), "Author", guiSkin.GetStyle("centeredLabel"));
				GUI.Label (new Rect (mainRect.x + 552, mainRect.y + 101, 87, 35), "Rating", guiSkin.GetStyle("centeredLabel"));
				GUI.Label (new Rect (mainRect.x + 639, mainRect.y + 101, 118, 35), "Date Added", guiSkin.GetStyle("centeredLabel"));
				
				if (rows != null)
				{
					// At most eight rows are drawn here, whatever rowsPerPage is.
					for (int i = 0; i < Mathf.Min (8, rows.Length); i++)
					{
						if (i/2f != Mathf.Round(i/2f))
							GUI.DrawTexture (new Rect(mainRect.x + 214, mainRect.y + 137 + 32 * i, 545, 32), listStripe);
	
						// The row's client value indexes clientIcons directly, so it must lie
						// within that array.
						GUI.DrawTexture (new Rect(mainRect.x + 220, mainRect.y + 145 + 32 * i, 16, 16), clientIcons[rows[i].client]);
						GUI.Label (new Rect (mainRect.x + 238, mainRect.y + 137 + 32 * i, 185, 35), rows[i].songName, guiSkin.GetStyle("centeredLabel"));
						GUI.Label (new Rect (mainRect.x + 423, mainRect.y + 137 + 32 * i, 129, 35), rows[i].author, guiSkin.GetStyle("centeredLabel"));
						string rateString = rows[i].rating > 0 ? "+" + rows[i].rating : rows[i].rating.ToString();
						GUI.Label (new Rect (mainRect.x + 552, mainRect.y + 137 + 32 * i, 87, 35), rateString, guiSkin.GetStyle("centeredLabel"));
						GUI.Label (new Rect (mainRect.x + 639, mainRect.y + 137 + 32 * i, 118, 35), rows[i].timestamp, guiSkin.GetStyle("centeredLabel"));
						if (GUI.Button (new Rect (mainRect.x + 214, mainRect.y + 137 + 32 * i, 545, 32), string.Empty, guiSkin.GetStyle("stepNetRowButton")))
						{
							AudioPlayback.Instance.LoadData(rows[i].data);
							currentSong = rows[i];
							NowPlaying.Instance.ShowNewInfo();
							SwitchMode (Mode.Off);
						}
					}
				}
				else if (mode == Mode.Featured)
				{
					// This is only reached when rows is null; the empty array left by a mode
					// switch draws no message at all.
					GUI.Label (new Rect (mainRect.x + 214, mainRect.y + 160, 519, 50), "Currently no featured songs! So get creating!\n" 
						+ " If you make something great it might be considered for\na feature slot in the future!", guiSkin.GetStyle("centeredLabel"));
				}
				
				else
				{
					GUI.Label (new Rect (mainRect.x + 214, mainRect.y + 160, 519, 50), "No songs found!, try viewing the highest rated or latest tabs to\n"
						+ "hear some compositions.", guiSkin.GetStyle("centeredLabel"));
				}
				
				bool display = false;
				int totalPages = 0;

				// Paging shows only when the relevant count exceeds one page, and Featured never
				// pages. totalPages is the last zero-based page: 25 results at 10 per page give
				// floor(24 / 10) = 2, shown as "of 3".
				if (mode == Mode.SearchResults)
				{
					if (searchCount > StepNetDataManager.Instance.rowsPerPage)
					{
						display = true;
						totalPages = Mathf.FloorToInt((float)(searchCount - 1) / (float)StepNetDataManager.Instance.rowsPerPage);
					}
				}
				else if (mode != Mode.Featured)
				{
					if (totalCount > StepNetDataManager.Instance.rowsPerPage)
					{
						display = true;
						totalPages = Mathf.FloorToInt((float)(totalCount - 1) / (float)StepNetDataManager.Instance.rowsPerPage);
					}
				}
				
				if (display)
				{
					if (GUI.Button(new Rect (mainRect.x + 329, mainRect.y + 405, 41, 36), arrowLeft))
					{
						// The arrows do nothing past the first or last page, so pageId stays
						// within 0 to totalPages.
						if (pageId > 0)
							ChangePage(-1);
					}
					GUI.Label (new Rect (mainRect.x + 367, mainRect.y + 404, 255, 37), "Page " + (pageId + 1) + " of " + (totalPages + 1), guiSkin.GetStyle("centeredLabel"));
					if(GUI.Button(new Rect (mainRect.x + 622, mainRect.y + 405, 41, 36), arrowRight))
					{
						if (pageId < totalPages)
							ChangePage(1);
					}
				}
				
				break;
			
			case Mode.Search:
				searchString = GUI.TextField (new Rect (mainRect.x + 271, mainRect.y + 102, 417, 53), searchString, 50);
				
				if (GUI.Button (new Rect (mainRect.x + 271, mainRect.y + 175, 186, 53), "By Author", guiSkin.GetStyle("stepNetNavButton")))
				{
					// The request goes out before SwitchMode clears rows, so the results view
					// shows only what the data manager stores after this call; pageId is 0 here
					// because entering Search reset it.
					StepNetDataManager.Instance.SearchAuthor (true, searchString, pageId);
					SwitchMode (Mode.SearchResults);
				}
				
				if (GUI.Button (new Rect (mainRect.x + 502, mainRect.y + 175, 186, 53), "By Song Name", guiSkin.GetStyle("stepNetNavButton")))
				{	
					StepNetDataManager.Instance.SearchSongName (true, searchString, pageId);
					SwitchMode (Mode.SearchResults);
				}
				
				break;
			
			case Mode.DeleteConfirm:
				// songToDelete is set by the DELETE button in the Manage list before this mode is
				// entered.
				GUI.Label (new Rect (mainRect.x + 261, mainRect.y + 102, 417, 53), "Are you sure you want to remove your song " + 
				           songToDelete.songName + " from Step/Net?", guiSkin.GetStyle("centeredLabel"));
				if (GUI.Button (new Rect (mainRect.x + 261, mainRect.y + 175, 186, 53), "NO", guiSkin.GetStyle("stepNetNavButton")))
				{
					SwitchMode (Mode.Manage);
				}
				if (GUI.Button (new Rect (mainRect.x + 492, mainRect.y + 175, 186, 53), "YES", guiSkin.GetStyle("stepNetNavButton")))
				{
					StepNetDataManager.Instance.DeleteSong (songToDelete.id, UserManager.Instance.userId,
					                                        UserManager.Instance.userName, songToDelete.songName);
				}
				break;
		}
	}
	
	void ChangePage (int direction)
	{	
		// Featured and any other unlisted mode only change the counter; only the three paged modes
		// refetch.
		pageId += direction;
		rows = new StepNetSong[0];
		switch (mode)
		{
			case Mode.Latest:
				StepNetDataManager.Instance.GetLatestSongs(pageId);
				break;
			case Mode.SearchResults:
				StepNetDataManager.Instance.NewSearchPage(pageId);
				break;
			case Mode.HighestRated:
				StepNetDataManager.Instance.GetHighestRatedSongs(pageId);
				break;
		}
	}
	
	public void DisplayError (string errorMsg)
	{
		// The message is stored after the switch. If Error is already the mode, SwitchMode returns
		// early and only the text changes.
		SwitchMode (Mode.Error);
		error = errorMsg;
	}
}
