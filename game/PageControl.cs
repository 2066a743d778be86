/*
 * Keeps a row of page buttons with one lit at a time and passes page changes, copy and paste to
 * AudioPlayback. ChangeSelection with an index selects a page from code. The button override does
 * the same after a click, once autoplay has been cancelled. SilentButtonChange relights the
 * buttons without changing the page.
 */
using UnityEngine;

public class PageControl : AuxController
{
	public ToggleButton[] buttons;
	
	public ToggleButton copyButton;
	public ToggleButton pasteButton;
	
	public static int pageCount = 8;
	
	void Start()
	{
		 
		foreach (ToggleButton button in buttons)
		{
			button.SetController(this);
			button.SetState(false);
		}
		copyButton.SetController(this);
		pasteButton.SetController(this);
		// The first button is lit at start; the audio page itself is not changed here.
		buttons[0].SetState(true);
	}
	
	public void ChangeSelection(int id)
	{
		for (int i = 0; i < buttons.Length;i++)
		{
			buttons[i].SetState(i == id);
		}
		AudioPlayback.Instance.ChangePage(id);
		
	}
	
	public override void ChangeSelection(ToggleButton sender)
	{
		// Every click handled here, including copy and paste, stops autoplay first.
		AudioPlayback.Instance.CancelAutoPlay();
		
		if (sender == copyButton)
		{
			AudioPlayback.Instance.CopyPage();
		}
		else if (sender == pasteButton)
		{
			AudioPlayback.Instance.PastePage();
		}
		else
		{
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].SetState(buttons[i] == sender);
				if (buttons[i] == sender)
				{
					AudioPlayback.Instance.ChangePage(i);
				}
			}
		}
		
	}
	
	public void SilentButtonChange(ToggleButton sender)
	{
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].SetState(buttons[i] == sender);
		}
	}
	
}
