using UnityEngine;
using System.Collections;

/// <summary>
/// One tile of a row: white, or the row's one black tile. Only the row to tap next has its
/// colliders on; a tap on its black tile scrolls the rows, a tap on a white tile ends the run.
/// </summary>
public class TileBtn : MonoBehaviour {
	public TextMesh txt;
	public Color whiteColor = Color.white;
	public Color blackColor = Color.black;
	public Color grayColor = Color.gray;
	public Color wrongColor = Color.red;
	private bool isBlack;
	
	void OnMouseDown() {
		// Taps only count while a run is on; the score board sits over the rows after it.
		if(!TilePanel.Running)
			return;
		if(isBlack) {
			TilePanel.Inst.ScrollDown();
		}else {
			TilePanel.Inst.GameEnded();
			Blink();
		}
	}
	
	/// Back to a plain white tile with its text hidden and its collider off.
	public void Init() {
		isBlack = false;
		SetColor(whiteColor);
		txt.gameObject.SetActive(false);
		collider.enabled = false;
	}
	
	public void SetBlack() {
		isBlack = true;
		SetColor(blackColor);
	}
	
	/// The start row's black tile shows the start label.
	public void ShowTxt() {
		if(!isBlack)
			return;
		txt.text = TranslateHelper.GetTranlatedString("Start");
		txt.gameObject.SetActive(true);
	}
	
	public void SetColor(Color vcolor) {
		renderer.material.color = vcolor;
	}
	
	/// A passed row: its black tile turns gray and it takes no more taps.
	public void GrayOut() {
		if(isBlack)
			SetColor(grayColor);
		collider.enabled = false;
	}
	
	public void ActiveCollider() {
		collider.enabled = true;
	}
	
	/// The run is lost: no tile takes a tap any more, and this one blinks.
	public void Blink() {
		foreach(TileBtn tb in TilePanel.Inst.GetComponentsInChildren<TileBtn>()) {
			tb.collider.enabled = false;
		}
		StartCoroutine(BlinkCoroutine());
	}
	
	/// The tile flashes between its colour and red, stays red, and then the score board comes up.
	IEnumerator BlinkCoroutine() {
		Color own = isBlack?blackColor:whiteColor;
		for(int i = 0;i<3;i++) {
			SetColor(wrongColor);
			yield return new WaitForSeconds(0.15f);
			SetColor(own);
			yield return new WaitForSeconds(0.15f);
		}
		SetColor(wrongColor);
		TilePanel.Inst.SendMessage("UpdateResult");
	}
}
