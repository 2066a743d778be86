/*
 * Runs the tile board: a Start… method resets the shared static state, chooses one mode and lays
 * out a queue of pooled rows, and the first ScrollDown starts the timer. The mode is whichever of
 * StepAmount (distance), TotalTime (time) or Speed (speed, endurance, cooperation) is positive;
 * the others stay at -1. In distance and time modes each ScrollDown adds a row at the top,
 * dequeues the bottom one and rolls everything down 2.4 units through an iTween value tween
 * calling RollRows. In speed modes Update lowers the rows at a rising rate and recycles the bottom
 * row below -6. A dequeued row that was never grayed ends the game, and GameEnded, Firework and a
 * delayed UpdateResult pass the score to UIController and the match and leaderboard helpers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PathologicalGames;

public class TilePanel : MonoBehaviour {
	public GameObject tileRowPrefab;
	/// <summary>
	/// Number of ScrollDown calls in the current game; the score in time and speed modes and the
	/// progress counter in distance mode.
	/// </summary>
	public static long hits;
	/// <summary>
	/// SetDefaultValue puts StepAmount, TotalTime, Speed and Accelerate back to -1 so only the
	/// chosen mode's value is positive.
	/// </summary>
	public static long StepAmount = -1;
	/// <summary>
	/// Elapsed seconds in distance mode, remaining seconds in time mode, clamped at 0.
	/// </summary>
	public static float userTime;
	public static float TotalTime = -1;
	public static float Speed = -1;
	public static float Accelerate = -1;
	public TextMesh txtIndicator;
	public GameObject fireworksPrefab;
	public static TilePanel Inst;
	
	/// <summary>
	/// Rows per second during a speed game; after a distance or time game UpdateResult overwrites
	/// it with tiles per second for the score screen.
	/// </summary>
	public static float CurrentSpeed;
	private bool ended;
	/// <summary>
	/// Zero means the timer has not started; Update stays idle until the first ScrollDown sets it.
	/// </summary>
	private float startTime;
	/// <summary>
	/// Rows in play with the bottom row at the front; dequeued rows can stay as children until they
	/// are despawned.
	/// </summary>
	private Queue<GameObject> tileList = new Queue<GameObject>();
	/// <summary>
	/// Last value passed to RollRows, used to turn the tween's absolute value into a per-call
	/// delta; tempRollRowY does the same for RollBackTileList.
	/// </summary>
	private float tempRowY;
	private float tempRollRowY;
	public static bool isMatch;
	public static bool Endurance,Running,IsCooperation;
	
	void Awake() {
		Inst = this;
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	/*
	 * 
	 * Functions
	 * 
	 */
	
	/// Initialize the timer.
	void StartGame() {
		startTime = Time.time;
	}
	
	void Update () {
		// Nothing counts or moves before the first tap or after the game has ended.
		if(startTime == 0||ended)
			return;
		
		if(StepAmount>0) {
			userTime = Time.time -startTime;
		}else if(TotalTime>0) {
			// Countdown: with TotalTime 30 and startTime 10, at Time.time 25 the remaining time is
			// 15.
			userTime = TotalTime+startTime-Time.time;
			if(userTime <0) {
				userTime = 0;
				// The text is refreshed before GameEnded because UpdateText ignores calls once
				// ended is set, so the display ends on 0.000.
				UpdateText();
				GameEnded();
				Firework();
				StartCoroutine(ScheduleUpdateResult(1));
			}
		}
		if(Speed>0&&startTime>0&&!ended) {
			int i = 0;
			float tempY = tileList.Peek().transform.localPosition.y;
			float minusNum;
			// The decrement shrinks as play goes on. Speed mode with Speed 0.3 and Accelerate
			// 0.006: at 0 s minusNum is 0.006 and CurrentSpeed is 1/0.3, about 3.33; at 30 s
			// minusNum is 0.0035, the divisor is 0.3 - 30 * 0.0035 = 0.195 and CurrentSpeed is
			// about 5.13. Endurance divides Accelerate alone over a 15-second scale with no 0.001
			// floor.
			if(Endurance)
				minusNum = Accelerate/((Time.time- startTime)/15.0f+1);
			else
				minusNum = 0.001f+(Accelerate-0.001f)/((Time.time- startTime)/30.0f+1);
			CurrentSpeed = 1/(Speed-(Time.time - startTime) * minusNum);
			// Rows are restacked 2.4 apart from the front row and all lowered by 2.4 *
			// CurrentSpeed * deltaTime, so CurrentSpeed is in rows per second.
			foreach(GameObject go in tileList) {
				go.transform.localPosition = new Vector3(0,tempY+2.4f*i-(2.4f)*CurrentSpeed*Time.deltaTime,0);
				i++;
			}
			// Once the bottom row has fallen below -6 it is recycled and a new row enters at the
			// top.
			if(tempY < -6) {
				ScrollDownAuto();
			}
		}else {
			// Distance and time modes refresh the clock display every frame.
			UpdateText();
		}
	}
	/// When tile is touched, scroll the rows.
	public void ScrollDown () {
		if (ended) return;
		// Start the timer if not 
		if (startTime == 0) StartGame();
		
		hits++;
		// Rows are added and dequeued here only outside speed modes; in speed modes a tap only
		// counts, grays the next row, updates the text and plays a note.
		if(Speed<0) {
			
			// Distance mode stops adding rows once hits reaches StepAmount, while time mode
			// (StepAmount -1) adds one on every tap. The row added on hit StepAmount - 1 carries
			// the finish line.
			if(hits<StepAmount||StepAmount<0) {
				GameObject temp = PoolManager.Pools["Rows"].Spawn(tileRowPrefab.transform).gameObject;
				temp.SetActive(true);
				temp.transform.parent = transform;
				tileList.Enqueue(temp);

				temp.transform.localPosition = new Vector3(0, 6f, 0);
				if(hits==StepAmount-1) {
					temp.GetComponent<TileRow>().ShowEndline();
				}
			}
			// With no rows being added the queue shrinks by one per tap; when only two rows are
			// left before this tap's dequeue, the game ends.
			if(tileList.Count == 2) {
				GameEnded();
				Firework();
				StartCoroutine(ScheduleUpdateResult(1));
				return;
			}
			
			// A tap during a running roll cancels it; RollRows sees the value restart and
			// completes the interrupted distance first.
			iTween.StopByName("tile");
			iTween.ValueTo(gameObject, iTween.Hash("name","tile","from", 0, "to", - 2.4, "time", 0.08f, "onupdate", "RollRows", "onstart", string.Empty));
			// removes the first in list
			
			GameObject current = tileList.Dequeue();
			
			// game over when a white tile is scrolled
			if(!current.GetComponent<TileRow>().isGray) {
				StopCoroutine("ScheduleScroll");
				GameEnded();
				// roll back the existing tile column
				RollBack(current);
				// change color of the rows
				current.GetComponent<TileRow>().Blink();
				return;
			}
			
			// The passed row keeps sliding off for a second; ScheduleDestroy skips the despawn if
			// the game has ended by then.
			StartCoroutine(ScheduleDestroy(current, 1f));
		}
		GrayOut();
		
		// update the score or time indicator
		UpdateText();
		
		// play the audio clip
		AudioPlayback.Instance.Play(-1, OpernHelper.GetOutput());
		// Ends the game when at most one row remains after this tap.
		if(tileList.Count<=1) {
			GameEnded();
			Firework();
			StartCoroutine(ScheduleUpdateResult(1));
		}
	}
	
	/// Roll all the rows in tileList upward 2.4f.
	void RollRows(float newValue) {
		// Moves every TileRow child, including dequeued rows not yet despawned, so they keep
		// sliding down with the rest.
		TileRow[] rows = GetComponentsInChildren<TileRow>();
		// A rising value means a new tween has started. If the previous one stopped short of -2.4,
		// rows are first moved by the missing part: stopped at -1.0, they move -2.4 - (-1.0) =
		// -1.4.
		if(newValue>tempRowY) {
			if(tempRowY!=-2.4) {
				foreach(TileRow row in rows) {
					row.transform.localPosition = new Vector3(row.transform.localPosition.x,row.transform.localPosition.y-2.4f-tempRowY,row.transform.localPosition.z);
				}
			}
			tempRowY = 0;
		}
		// Per-call delta: going from -0.6 to -1.2 moves every row by -0.6.
		float mincount = newValue-tempRowY;
		tempRowY = newValue;
		foreach(TileRow row in rows) {
			row.transform.localPosition = new Vector3(0,row.transform.localPosition.y+mincount,0);
		}
		// At a tween's first value the queue is restacked with the newest row at 6 and each older
		// one 2.4 below; on later values the rows are realigned to the front row at 2.4 spacing.
		if(newValue==0) {
			if(hits<=StepAmount-1||StepAmount<0) {
				int loop = tileList.Count-1;
				foreach(GameObject go in tileList) {
					go.transform.localPosition = new Vector3(0,6f-loop*2.4f,0);
					loop--;
				}
			}
		}else {
			int i = 0;
			float tempY = tileList.Peek().transform.localPosition.y;
			foreach(GameObject go in tileList) {
				go.transform.localPosition = new Vector3(0,tempY+2.4f*i,0);
				i++;
			}
		}
	}
	
	void RollBackTileList(float newValue) {
		// Turns the rollback tween's absolute value into a delta, so the queued rows rise 4.8 in
		// total; RollBack resets tempRollRowY to 0 before starting it.
		float mincount = newValue-tempRollRowY;
		tempRollRowY = newValue;
		foreach(GameObject go in tileList) {
			go.transform.localPosition = new Vector3(go.transform.localPosition.x,go.transform.localPosition.y+mincount,go.transform.localPosition.z);
		}
	}
	
	/// Firework when finish the game.
	public void Firework() {
		// Each call creates a new fireworks object, activates it with all its direct children and
		// plays the reward sound.
		GameObject fw = (GameObject)Instantiate(fireworksPrefab);
		fw.SetActive(true);
		for(int i =0;i<fw.transform.childCount;i++) {
			fw.transform.GetChild(i).gameObject.SetActive(true);
		}
		fw.transform.position = new Vector3(0,1,0);
		AudioController.Play("Reward");
	}
	
	void ScrollDownAuto() {
		// Speed-mode recycling: the new row enters at y 6, then ScrollDownAutoDestroy removes the
		// bottom row.
		GameObject temp = PoolManager.Pools["Rows"].Spawn(tileRowPrefab.transform).gameObject;
		temp.transform.parent = transform;
		tileList.Enqueue(temp);
		
		temp.transform.localPosition = new Vector3(0, 6f, 0);
		temp.SetActive(true);
		
		ScrollDownAutoDestroy();
	}
	
	/// Removes tile row object after scrolling down.
	IEnumerator ScheduleDestroy(GameObject obj, float delay) {
		yield return new WaitForSeconds (delay);
		// After the game ends rows stay where GameEnded placed them; SetGame despawns them at the
		// next start.
		if (ended) yield break;
		PoolManager.Pools["Rows"].Despawn(obj.transform);
	}
	
	/// <summary>
	/// A row that falls past the bottom without having been grayed ends the game; a grayed row goes
	/// straight back to the pool.
	/// </summary>
	void ScrollDownAutoDestroy () {
		// removes the first in list
			
			GameObject current = tileList.Dequeue();
			
			// game over when a white tile is scrolled
			if(!current.GetComponent<TileRow>().isGray) {
				GameEnded();
				RollBack(current);
				current.GetComponent<TileRow>().Blink();
				StopCoroutine("ScheduleScroll");
				return;
			}
			PoolManager.Pools["Rows"].Despawn(current.transform);
	}
	
	/// Change the first black tile to gray.
	void GrayOut (bool init=false) {
		// Walks the queue skipping grayed rows: the first non-gray row is grayed and the second
		// gets its colliders enabled. With init true the first row is only marked, which SetGame
		// uses for the start row. This local hits counts non-gray rows and hides the static field.
		int hits = 0;
		foreach(GameObject go in tileList) {
			TileRow row = go.GetComponent<TileRow>();
			if(!row.isGray) {
				if(hits==0) {
					row.GetComponent<TileRow>().GrayOut(init);
				}else if(hits==1) {
					row.GetComponent<TileRow>().ActiveCollider();
					break;
				}
				hits++;
			}
		}
	}
	
	/// The method plays when game is over. Scroll back the existing columns.
	public void RollBack (GameObject current) {
		// The failed row drops to -1.2 while the queued rows rise 4.8; these tweens start after
		// GameEnded's iTween.Stop, so they are not cancelled by it.
		iTween.MoveTo(current, iTween.Hash("y",-0.5f*2.4f, "time", 0.09f,"easetype","linear"));
		tempRollRowY = 0;
		iTween.ValueTo(gameObject, iTween.Hash("from",0, "to",2.4*2, "time", 0.09f, "onupdate", "RollBackTileList"));
	}
	
	/// All the rows are set back when the game is over.
	public void GameEnded () {
		// Setting ended stops Update, further taps, UpdateText and pending despawns. The queue is
		// then restacked from -3.6 upward in 2.4 steps, the layout SetGame uses; speed modes get
		// their fireworks here, while other endings call Firework themselves.
		ended = true;
		iTween.Stop();
		
		
		int i = 0;
		foreach(GameObject go in tileList) {
			go.transform.localPosition = new Vector3(0,2.4f*i-0.5f*2.4f-2.4f,0);
			i++;
		}
		if(Speed>0) {
			Firework();
		}
	}
	
	/// <summary>
	/// Each start method resets all statics, sets one mode's values, hides the menus and builds the
	/// board; distance mode ends after 50 rows.
	/// </summary>
	public void StartWithDistance(bool ismatch = false) {
		SetDefaultValue();
		isMatch = ismatch;
		StepAmount = 50;
		UIController.Inst.Hide();
		SetGame();
	}
	
	public void StartWithTime(bool ismatch = false) {
		SetDefaultValue();
		isMatch = ismatch;
		// Time mode counts down 30 seconds from the first tap.
		TotalTime = 30;
		UIController.Inst.Hide();
		SetGame();
	}
	
	public void StartWithSpeed(bool ismatch = false) {
		SetDefaultValue();
		isMatch = ismatch;
		Speed = 0.3f;
		Accelerate = 0.006f;
		UIController.Inst.Hide();
		SetGame();
	}
	
	public void StartWithEndurance(bool ismatch = false) {
		SetDefaultValue();
		isMatch = ismatch;
		Endurance = true;
		Speed = 0.25f;
		Accelerate = 0.006f;
		UIController.Inst.Hide();
		SetGame();
	}
	/// <summary>
	/// Cooperation always runs as a match with endurance's start values, but Endurance stays false
	/// so Update uses the speed-mode formula.
	/// </summary>
	public void StartWithCoopertation() {
		SetDefaultValue();
		isMatch = true;
		IsCooperation = true;
		Speed = 0.25f;
		Accelerate = 0.006f;
		UIController.Inst.Hide();
		SetGame();
	}
	void SetGame() {
		AdsController.ShowBanner(DockSide.Bottom);
		
		// Returns every existing row to the pool before the queue is cleared, so nothing carries
		// over from the previous game.
		TileRow[] rows = GetComponentsInChildren<TileRow>();
		foreach(TileRow row in rows) {
			PoolManager.Pools["Rows"].Despawn(row.gameObject.transform);
		}
		tileList.Clear();

		OpernHelper.Init();
		
		// Speed modes start with six rows and the others with four, stacked at -3.6, -1.2, 1.2,
		// 3.6 and so on. The first row is tinted as the start row and the second shows its text.
		int num = 4;
		if(Speed>0)
			num = 6;
		for(int i = 0;i<num;i++) {
			GameObject temp = PoolManager.Pools["Rows"].Spawn(tileRowPrefab.transform).gameObject;
			temp.transform.parent = transform;
			tileList.Enqueue(temp);

			temp.transform.localPosition = new Vector3(0,2.4f*i-0.5f*2.4f-2.4f,0);
			temp.SetActive(true);
			if(i==0)
				temp.GetComponent<TileRow>().SetColor(new Color(0f,212f/255,1));//sky set
			if(i==1)
				temp.GetComponent<TileRow>().ShowTxt();
		}
		// Marks the start row as grayed without changing its look and enables colliders on the row
		// above it.
		GrayOut (true);
		UpdateText ();
	}
	
	/// <summary>
	/// The statics outlive each game, so every start resets them; startTime 0 keeps Update idle
	/// until the first tap.
	/// </summary>
	void SetDefaultValue() {
		hits =0;
		startTime= 0;
		ended=false;
		userTime = 0;
		StepAmount = -1;
		Accelerate = -1;
		TotalTime = -1;
		Speed = -1;
		isMatch = false;
		Endurance = false;
		Running = true;
		CurrentSpeed=0;
		IsCooperation=false;
	}
	
	/// <summary>
	/// Distance and time modes show seconds with three decimals; speed modes show the hit count.
	/// </summary>
	void UpdateText() {
		if(ended)
			return;
		if(StepAmount>0||TotalTime>0) {
			txtIndicator.text = (userTime.ToString("F3"));
		}else if(Speed>0) {
			txtIndicator.text = (hits.ToString());
		}
	}
	
	void UpdateSpeedText() {
	}
	
	//End the game
	void UpdateResult () {
		// Distance mode: CurrentSpeed becomes tiles per second, e.g. 50 / 12.5 = 4. Fewer hits
		// than StepAmount shows the fail screen; otherwise the time is reported in milliseconds,
		// 12.5 s giving 12500.
		if(StepAmount>0) {
			CurrentSpeed = StepAmount/userTime;
			if(StepAmount > hits) {
				UIController.Inst.ShowFail();
				if(isMatch) {
					MultipleGameHelper.AdvanceTurn(-1,MatchMode.TimeMode);
				}
			}else {
				SocialHelper.ReportScore(0,(long)(userTime*1000));
				UIController.Inst.ShowScore(userTime);
				if(isMatch) {
					MultipleGameHelper.AdvanceTurn((long)(userTime*1000),MatchMode.TimeMode);
				}
			}
		}else if(Speed>0) {
			// The second ShowScore argument selects the stored-best slot and icon: 3 for
			// endurance, 0 for speed and cooperation. Cooperation always advances the match turn
			// and reports no leaderboard score.
			if(Endurance) {
				SocialHelper.ReportScore(3,hits);
				UIController.Inst.ShowScore(hits,3);
				if(isMatch) {
					MultipleGameHelper.AdvanceTurn(hits,MatchMode.EnduranceMode);
				}
			}else if(IsCooperation) {
				UIController.Inst.ShowScore(hits,0);
				MultipleGameHelper.AdvanceTurn(hits,MatchMode.CooperationMode);
			}else {
				SocialHelper.ReportScore(1,hits);
				UIController.Inst.ShowScore(hits,0);
				if(isMatch) {
					MultipleGameHelper.AdvanceTurn(hits,MatchMode.SurvivalMode);
				}
			}
		}else if(TotalTime>0) {
			// Time mode: userTime is 0 after the countdown, so 90 hits give 90 / 30 = 3 tiles per
			// second.
			CurrentSpeed = hits/(TotalTime-userTime);
			SocialHelper.ReportScore(2,hits);
			UIController.Inst.ShowScore(hits,1);
			if(isMatch) {
				MultipleGameHelper.AdvanceTurn(hits,MatchMode.DistanceMode);
			}
		}
		Running = false;
	}
	
	/// <summary>
	/// Results appear one second after the game ends, leaving the fireworks and rollback on screen
	/// for that time.
	/// </summary>
	IEnumerator ScheduleUpdateResult(float delay) {
		yield return new WaitForSeconds(delay);
		UpdateResult();
	}
	
	/// <summary>
	/// Restarts the mode still selected in the statics, always as a non-match game.
	/// </summary>
	void Restart () {
		if(StepAmount>0) {
			StartWithDistance();
		}else if(Speed>0) {
			if(Endurance)
				StartWithEndurance();
			else
				StartWithSpeed();
		}else if(TotalTime>0) {
			StartWithTime();
		}
	}
	
	
	
	/// <summary>
	/// Builds a share message with the time or hit count for the current mode: a Chinese system
	/// language picks the Chinese text and a WeChat session, any other language the English text
	/// and Facebook. The share is then logged as an event.
	/// </summary>
	void Share () {
		string url;
		string message = string.Empty;
		SocialMediaType type;
		if(TranslateHelper.language == SystemLanguage.Chinese)
		{
			url = "https://store.example/cn/app/white-tile-dont-tap/id000000000";
			if(StepAmount>0)	
			{
				message = string.Format("我在《踩白块》速度模式中用了{0}秒走玩全程！",userTime);
			}else if(Speed>0)
			{
				message = string.Format("我在《踩白块》中坚持了{0}步，根本停不下来啊！",hits );
			}else if(TotalTime>0) {
				message = string.Format("我在《踩白块》中坚持了{0}步，根本停不下来啊！",hits );
			}
			Debug.Log(message);
			type = SocialMediaType.WeChatSession;
		}else 
		{
			url = "https://store.example/us/app/white-tile-dont-tap/id000000000";
			if(StepAmount>0)	
			{
				message = string.Format("This game is so addicting, you have to get it! {0} seconds! Challenge me!",userTime);
			}else if(Speed>0)
			{
				message = string.Format("This game is so addicting, you have to get it! {0} steps in speed mode.Challenge me!",hits );
			}else if(TotalTime>0) {
				message = string.Format("This game is so addicting, you have to get it! {0} steps in 30 seconds.Challenge me!",hits );
			}
			Debug.Log(message);
			type = SocialMediaType.Facebook;
		}
		
		PluginsHelper.GetPlugin().SocialShare(type,message,url,"Please add your account to the device's settings first!",
			"Setting","OK");
		PluginsHelper.GetPlugin().LogEvent("SocialShare","Score");
		
	}
}
