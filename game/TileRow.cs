/*
 * Holds one row of tile buttons with a single randomly chosen black tile and resets itself
 * whenever the pool spawns or despawns it. TilePanel marks rows grayed, enables their colliders,
 * shows the finish line and makes the black tile blink on a loss.
 */
using UnityEngine;
using PathologicalGames;

public class TileRow : MonoBehaviour {
	[HideInInspector]
	public bool isGray;
	public GameObject Endline;
	private int blackIndex;
	private TileBtn[] tbs;
	void Awake() {
		tbs = GetComponentsInChildren<TileBtn>();
		// Random.Range with ints excludes 4, so indices 0 to 3 are picked and the row needs at
		// least four TileBtn children.
		blackIndex = Random.Range(0, 4);
		tbs[blackIndex].SetBlack();
	}
	
	/// <summary>
	/// Called by the pool on reuse: the gray flag, finish line and tiles are reset and a new black
	/// tile is chosen.
	/// </summary>
	void OnSpawned() {
		isGray = false;
		Endline.SetActive(false);
		foreach(TileBtn tb in tbs) {
			tb.Init();
		}
		blackIndex = Random.Range(0, 4);
		tbs[blackIndex].SetBlack();
	}
	
	void OnDespawned() {
		isGray = false;
		Endline.SetActive(false);
		foreach(TileBtn tb in tbs) {
			tb.Init();
		}
	}
	// Use this for initialization
	void Start () {	
	}
	
	public void ShowTxt() {
		foreach(TileBtn tb in tbs) {
			tb.ShowTxt();
		}
	}
	
	public void ShowEndline() {
		Endline.SetActive(true);
	}
	
	public void SetColor(Color vcolor) {
		foreach(TileBtn tb in tbs) {
			tb.SetColor(vcolor);
		}
	}
	
	/// <summary>
	/// With init set only the flag changes, leaving the start row's look untouched.
	/// </summary>
	public void GrayOut (bool init=false) {
		if(!init) {
			foreach(TileBtn tb in tbs) {
				tb.GrayOut();
			}
		}
		isGray = true;
	}
	public void ActiveCollider() {
		foreach(TileBtn tb in tbs) {
			tb.ActiveCollider();
		}
	}
	
	public void Blink() {
		tbs[blackIndex].Blink();
	}
}
