using UnityEngine;

/// <summary>
/// The badge on the Home page that counts the matches waiting for the player's turn; it is hidden
/// at zero.
/// </summary>
public class NotificationIndicator : MonoBehaviour {
	public static NotificationIndicator Inst;
	public TextMesh txtCount;
	
	void Awake() {
		Inst = this;
	}
	
	public void SetCount(int count) {
		txtCount.text = count.ToString();
		txtCount.gameObject.SetActive(count>0);
	}
}
