/*
 * One-shot startup object that makes the scene's settings controls re-read the current values,
 * then removes itself. It refreshes every ChannelController and one each of the key, scale,
 * reverb, delay and player controllers. Each single controller must exist, since its lookup result
 * is used without a null check.
 */
using UnityEngine;

public class SettingsRefresher : MonoBehaviour
{
	void Start()
	{
		ChannelController[] channels = (ChannelController[])FindObjectsOfType(typeof(ChannelController));
		foreach(ChannelController channel in channels)
		{
			channel.RefreshControls();
		}

		KeyController keyController = (KeyController)FindObjectOfType(typeof(KeyController));
		keyController.RefreshControl();

		ScaleController scaleController = (ScaleController)FindObjectOfType(typeof(ScaleController));
		scaleController.RefreshControl(); ;

		ReverbController reverbController = (ReverbController)FindObjectOfType(typeof(ReverbController));
		reverbController.RefreshScrollbars();

		DelayController delayController = (DelayController)FindObjectOfType(typeof(DelayController));
		delayController.RefreshControls();

		PlayerController playerController = (PlayerController)FindObjectOfType(typeof(PlayerController));
		// The tempo scroller shows the playback pitch minus 0.5, so pitch 1.0 gives 0.5; the
		// volume scroller takes AudioListener.volume directly.
		playerController.tempoScroller.SetValue(AudioPlayback.Instance.bpmControl.pitch - .5f);
		playerController.volumeScroller.SetValue(AudioListener.volume);

		Destroy(gameObject);
	}
}
