// Stands in for the native share / rate / analytics plug-in: it opens nothing and keeps a line for each request.
using System.Collections.Generic;

/// <summary>Where a share goes.</summary>
public enum SocialMediaType { WeChatSession, Facebook }

public class SharePlugin
{
	/// <summary>What the plug-in was asked, in order.</summary>
	public readonly List<string> Asked = new List<string>();

	/// <summary>Shares message and url; noAccountMessage, with its two buttons, is the alert shown when no account is set up.</summary>
	public void SocialShare(SocialMediaType type, string message, string url, string noAccountMessage, string settingsButton, string okButton)
	{
		Asked.Add("share to " + type + ": " + message + " " + url);
	}

	public void LogEvent(string name, string value)
	{
		Asked.Add("event " + name + " " + value);
	}

	public void Rate()
	{
		Asked.Add("rate the app");
	}
}
