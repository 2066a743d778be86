using UnityEngine;

/// <summary>
/// Game Center leaderboards through Unity's Social API. The player is signed in first; a score
/// or the leaderboard page goes no further when the sign-in fails.
/// </summary>
public class SocialHelper {
	// By the board number the game reports: 0 distance time in ms, 1 speed tiles, 2 time mode
	// tiles, 3 endurance tiles.
	static string[] boards = {"distance", "speed", "time", "endurance"};
	
	public static void ReportScore(int board, long score) {
		Social.localUser.Authenticate(success => {
			if(success)
				Social.ReportScore(score, boards[board], reported => Debug.Log("Score reported: "+reported));
		});
	}
	
	public static void ShowLeaderboard() {
		Social.localUser.Authenticate(success => {
			if(success)
				Social.ShowLeaderboardUI();
		});
	}
}
