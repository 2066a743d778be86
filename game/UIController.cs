/*
 * Switches between the menu pages kept in one scene, shows the result screen and forwards mode
 * buttons to TilePanel. Each page change goes through Hide, which deactivates every page, before
 * one is activated. The result screen compares the score with the stored best for its mode, shows
 * the matching icon and lays out its buttons for match or single play.
 */
using UnityEngine;
using PathologicalGames;
public class UIController : MonoBehaviour {

	public GameObject Home,Score,Setting,Fail,Challenge;
	public tk2dUIToggleButton MusicChange;
	public static UIController Inst; 
	
	public TextMesh txtScore,txtScoreSpeed,txtHigh;
	public tk2dSprite newScore,typeIcon,typeIconClock,typeIconSandClock,typeIconInfinity;
	public GameObject WaitMessage;
	public GameObject restartBtn,backBtn,shareBtn;
	/// <summary>
	/// Set by HideMessage and cleared by each ShowScore, so it suppresses the match wait message
	/// only on the next result screen.
	/// </summary>
	[HideInInspector]public bool lastPlayed;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Awake() {
		Inst = this;
		// Subscribes to the toggle and restores its state from the stored sound setting.
		MusicChange.OnToggle+=MusicToggle;
		MusicChange.IsOn = DataHelper.GetSoundEffect();
	}
	/// Hide current layer and show the score board.
	public void ShowScore(long score,int mode) {
		// Hit-count results, where higher beats the stored best for the slot. Mode 0 shows
		// typeIcon, 1 the sand clock and any other value the infinity icon; the stored value is
		// cast to int for the comparison and the High line.
		Hide();
		txtScore.text = TranslateHelper.GetTranlatedString("Tiles:")+score.ToString();
		Score.gameObject.SetActive(true);
		txtScoreSpeed.text = TranslateHelper.GetTranlatedString("Speed:")+TilePanel.CurrentSpeed.ToString("0.000")+"/s";
		if(score > (int)DataHelper.GetScore(mode)) {
			DataHelper.SetScore(mode,score);
			
			newScore.gameObject.SetActive(true);
		}else {
			newScore.gameObject.SetActive(false);
		}
		if(mode==0) {
			typeIcon.gameObject.SetActive(true);
			typeIconSandClock.gameObject.SetActive(false);
			typeIconClock.gameObject.SetActive(false);
			typeIconInfinity.gameObject.SetActive(false);
		}
		else if(mode==1) {
			typeIconSandClock.gameObject.SetActive(true);
			typeIcon.gameObject.SetActive(false);
			typeIconClock.gameObject.SetActive(false);
			typeIconInfinity.gameObject.SetActive(false);
		}else {
			typeIconInfinity.gameObject.SetActive(true);
			typeIconSandClock.gameObject.SetActive(false);
			typeIcon.gameObject.SetActive(false);
			typeIconClock.gameObject.SetActive(false);
		}
		// In match play the restart button is hidden and back and share move to ±1.15; otherwise
		// they sit at ±2.15.
		WaitMessage.SetActive(TilePanel.isMatch&&!lastPlayed);
		restartBtn.SetActive(!TilePanel.isMatch);
		if(TilePanel.isMatch) {
			backBtn.transform.localPosition = new Vector3(-1.15f,backBtn.transform.localPosition.y,backBtn.transform.localPosition.z);
			shareBtn.transform.localPosition = new Vector3(1.15f,shareBtn.transform.localPosition.y,shareBtn.transform.localPosition.z);
		}else {
			backBtn.transform.localPosition = new Vector3(-2.15f,backBtn.transform.localPosition.y,backBtn.transform.localPosition.z);
			shareBtn.transform.localPosition = new Vector3(2.15f,shareBtn.transform.localPosition.y,shareBtn.transform.localPosition.z);
		}
		txtHigh.text = TranslateHelper.GetTranlatedString("High:")+((int)DataHelper.GetScore(mode)).ToString();
		TranslateHelper.CheckTranslate();
		lastPlayed = false;
	}
	
	public void ShowScore(float score) {
		// Distance-mode times, where lower is better; a stored 0 in slot 2 counts as no record, so
		// the first finished time is always saved.
		Hide();
		txtScore.text = TranslateHelper.GetTranlatedString("Time:")+score.ToString("0.000")+"″";
		txtScoreSpeed.text = TranslateHelper.GetTranlatedString("Speed:")+TilePanel.CurrentSpeed.ToString("0.000")+"/s";
		Score.gameObject.SetActive(true);
		if(score< DataHelper.GetScore(2) || DataHelper.GetScore(2) == 0) {
			DataHelper.SetScore(2,score);
			
			newScore.gameObject.SetActive(true);
		}else {
			newScore.gameObject.SetActive(false);
		}
		txtHigh.text = TranslateHelper.GetTranlatedString("High:")+DataHelper.GetScore(2).ToString("0.000")+"″";
		typeIcon.gameObject.SetActive(false);
		typeIconSandClock.gameObject.SetActive(false);
		typeIconInfinity.gameObject.SetActive(false);
		typeIconClock.gameObject.SetActive(true);
		WaitMessage.SetActive(TilePanel.isMatch&&!lastPlayed);
		restartBtn.SetActive(!TilePanel.isMatch);
		if(TilePanel.isMatch) {
			backBtn.transform.localPosition = new Vector3(-1.15f,backBtn.transform.localPosition.y,backBtn.transform.localPosition.z);
			shareBtn.transform.localPosition = new Vector3(1.15f,shareBtn.transform.localPosition.y,shareBtn.transform.localPosition.z);
		}else {
			backBtn.transform.localPosition = new Vector3(-2.15f,backBtn.transform.localPosition.y,backBtn.transform.localPosition.z);
			shareBtn.transform.localPosition = new Vector3(2.15f,shareBtn.transform.localPosition.y,shareBtn.transform.localPosition.z);
		}
		TranslateHelper.CheckTranslate();
		lastPlayed = false;
	}
	public void HideMessage () {
		// The flag keeps the wait message hidden on the next result screen too.
		lastPlayed = true;
		WaitMessage.SetActive(false);
	}
	/// Show the leaderboard after tapping the correponding button.
	public void ShowLeaderboard() {
		SocialHelper.ShowLeaderboard();
	}
	
	/// Jump to app store to rate the game.
	public void UserRate () {
		PluginsHelper.GetPlugin().Rate();
	}
	/*
	 * 
	 * Button event handlers
	 * 
	 */

	public void ShowMatch() {
		MultipleGameHelper.StartMatch();
	}
	
	///// Show the setting layer
	public void ShowSetting() {
		Hide();
		Setting.gameObject.SetActive(true);
		TranslateHelper.CheckTranslate();
	}
	
	//Show the home page
	public void ShowHome() {
		// Leaving for home hides the banner shown by TilePanel.SetGame and refreshes the match
		// message count.
		AdsController.HideBanner();
			Hide();
			Home.gameObject.SetActive(true);
			NotificationIndicator.Inst.SetCount(MultipleGameHelper.MsgCount);
			TranslateHelper.CheckTranslate();
	}
	
	public void ShowFail() {
		Hide();
		Fail.gameObject.SetActive(true);
		TranslateHelper.CheckTranslate();
	}
	
	public void ShowChallenge() {
		Hide();
		Challenge.gameObject.SetActive(true);
	}
	
	public void StartMatch() {
		MultipleGameHelper.StartMatch();
	}
	
	/// Game speed mode.
	public void StartSpeed() {
		TilePanel.Inst.StartWithSpeed();
	}
	public void StartTime() {
		// Starting time mode clears the notification count.
		NotificationIndicator.Inst.SetCount(0);
		TilePanel.Inst.StartWithTime();
	}
	
	public void StartDistance() {
		TilePanel.Inst.StartWithDistance();
	}
	
	public void StartEndurance() {
		TilePanel.Inst.StartWithEndurance();
	}

	/// <summary>
	/// Match variants pass true, so results go to MultipleGameHelper.AdvanceTurn and the restart
	/// button is hidden.
	/// </summary>
	public void StartMatchSpeed() {
		TilePanel.Inst.StartWithSpeed(true);
	}
	public void StartMatchTime() {
		TilePanel.Inst.StartWithTime(true);
	}
	
	public void StartMatchDistance() {
		TilePanel.Inst.StartWithDistance(true);
	}
	public void StartMatchEndurance() {
		TilePanel.Inst.StartWithEndurance(true);
	}
	public void StartMatchCooperation() {
		TilePanel.Inst.StartWithCoopertation();
	}
	
	public void Test() {
		// Builds a distance-mode match record with one player and passes it to the score list
		// display.
		TileMatchData data = new TileMatchData(MatchMode.DistanceMode);
		data.AddPlayer(new PlayerData("sss",4232));
		MultipleGameHelper.ShowScoreList(data);
	}
	
	/// Different pages are in one scene. In this method, it will hide all the 
	/// pages.
	public void Hide() {
		Home.gameObject.SetActive(false);
		Setting.gameObject.SetActive(false);
		Score.gameObject.SetActive(false);
		Fail.gameObject.SetActive(false);
		Challenge.gameObject.SetActive(false);
		TranslateHelper.CheckTranslate();
	}
	
	void MusicToggle(tk2dUIToggleButton sender) {
		// On gives full global volume, off mutes everything, and the choice is saved.
		AudioController.SetGlobalVolume(sender.IsOn?1:0);
		DataHelper.SetSoundEffect(sender.IsOn);
	}
	
	void PlayAudio() {
		// Plays a random clip index from 8 to 15, since the int overload excludes the upper bound.
		AudioPlayback.Instance.Play(-1,Random.Range(8,16));
	}
	void PlayAudio2() {
		AudioController.Play("Bass");
	}
}
