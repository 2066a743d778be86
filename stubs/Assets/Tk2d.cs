// Stands in for 2D Toolkit's UI (tk2dUIItem, tk2dUIToggleButton) and its sprite component (tk2dSprite).
using System;
using UnityEngine;

/// <summary>A button: a click on it raises OnClick and sends its method name to its target, as tk2d's UI does.</summary>
public class tk2dUIItem : MonoBehaviour
{
	public GameObject sendMessageTarget;
	public string SendMessageOnClickMethodName = "";

	public event Action OnClick;

	// tk2d counts a click when the press is released on the item.
	void OnMouseUp()
	{
		if (OnClick != null) OnClick();
		if (sendMessageTarget != null && SendMessageOnClickMethodName != "")
			sendMessageTarget.SendMessage(SendMessageOnClickMethodName, SendMessageOptions.RequireReceiver);
	}
}

/// <summary>A switch: each click on its item flips IsOn; every change of IsOn raises OnToggle.</summary>
public class tk2dUIToggleButton : MonoBehaviour
{
	public tk2dUIItem uiItem;
	// On until set, as tk2d's toggle starts.
	bool isOn = true;

	public event Action<tk2dUIToggleButton> OnToggle;

	public bool IsOn
	{
		get { return isOn; }
		set
		{
			if (isOn == value) return;
			isOn = value;
			if (OnToggle != null) OnToggle(this);
		}
	}

	void Awake()
	{
		if (uiItem == null) uiItem = GetComponent<tk2dUIItem>();
		uiItem.OnClick += () => IsOn = !IsOn;
	}
}

/// <summary>A sprite: here only a component the game shows and hides through its GameObject.</summary>
public class tk2dSprite : MonoBehaviour
{
}
