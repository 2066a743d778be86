using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The game's texts in the player's language. Labels are written in English; in Chinese the
/// table gives their translation, any other language keeps the English text.
/// </summary>
public class TranslateHelper {
	public static SystemLanguage language = Application.systemLanguage;
	
	static Dictionary<string, string> chinese = new Dictionary<string, string>() {
		{"Tiles:", "块数:"}, {"Speed:", "速度:"}, {"High:", "最高:"}, {"Time:", "时间:"},
		{"Start", "开始"}, {"Distance", "经典"}, {"Time", "限时"}, {"Endurance", "耐力"},
		{"Speed", "极速"}, {"Challenge", "挑战"}, {"Co-op", "合作"}, {"Leaderboard", "排行榜"},
		{"Rate", "评分"}, {"Setting", "设置"}, {"Music", "音乐"}, {"Restart", "重来"},
		{"Home", "返回"}, {"Share", "分享"}, {"Failed", "失败了"}, {"New score", "新纪录"},
		{"Waiting for the other player", "等待对手"}
	};
	
	public static string GetTranlatedString(string key) {
		string text;
		if(language == SystemLanguage.Chinese && chinese.TryGetValue(key, out text))
			return text;
		return key;
	}
	
	/// Translates every label in sight; called after a page is shown.
	public static void CheckTranslate() {
		if(language != SystemLanguage.Chinese)
			return;
		foreach(TextMesh label in (TextMesh[])Object.FindObjectsOfType(typeof(TextMesh))) {
			label.text = GetTranlatedString(label.text);
		}
	}
}
