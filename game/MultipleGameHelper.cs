using UnityEngine;
using TELREVIK.Core;
using TELREVIK.iOS.Native.GameKit;

/// <summary>
/// Turn-based Game Center matches through the GameKit bindings. The first player picks a mode on
/// the Challenge page and plays; the turn passes with "mode|score|name" as the match message, the
/// second player plays the same mode and that ends the match. The bindings reach Game Center on
/// the device only, so elsewhere no match starts and a run's turn goes nowhere.
/// </summary>
public class MultipleGameHelper {
	/// Open matches, shown on the Home page's badge.
	public static int MsgCount;
	static GKTurnBasedMatch currentMatch;
	
	public static void StartMatch() {
		if(!CoreXT.IsDevice) {
			Debug.Log("Game Center matches run on the device only.");
			return;
		}
		GKLocalPlayer player = GKLocalPlayer.LocalPlayer();
		if(!player.authenticated) {
			player.Authenticate(error => {
				if(error == null)
					StartMatch();
			});
			return;
		}
		GKTurnBasedMatch.LoadMatches((matches, error) => {
			MsgCount = matches == null ? 0 : matches.Length;
		});
		GKMatchRequest request = new GKMatchRequest();
		request.minPlayers = 2;
		request.maxPlayers = 2;
		GKTurnBasedMatch.FindMatch(request, (match, error) => {
			if(match == null)
				return;
			currentMatch = match;
			string[] turn = (match.message ?? string.Empty).Split('|');
			if(turn.Length < 3) {
				UIController.Inst.ShowChallenge();
				return;
			}
			// The other player has played: the same mode starts at once.
			switch((MatchMode)System.Enum.Parse(typeof(MatchMode), turn[0])) {
			case MatchMode.TimeMode: UIController.Inst.StartMatchDistance(); break;
			case MatchMode.DistanceMode: UIController.Inst.StartMatchTime(); break;
			case MatchMode.SurvivalMode: UIController.Inst.StartMatchSpeed(); break;
			case MatchMode.EnduranceMode: UIController.Inst.StartMatchEndurance(); break;
			case MatchMode.CooperationMode: UIController.Inst.StartMatchCooperation(); break;
			}
		});
	}
	
	/// Ends the local player's turn with this run's score; the second player's turn ends the match.
	public static void AdvanceTurn(long score, MatchMode mode) {
		if(currentMatch == null) {
			Debug.Log("No Game Center match to take the turn.");
			return;
		}
		GKTurnBasedMatch match = currentMatch;
		currentMatch = null;
		string name = GKLocalPlayer.LocalPlayer().alias;
		string[] turn = (match.message ?? string.Empty).Split('|');
		if(turn.Length < 3) {
			match.message = mode+"|"+score+"|"+name;
			GKTurnBasedParticipant next = null;
			foreach(object participant in match.participants) {
				if(participant != match.currentParticipant)
					next = participant as GKTurnBasedParticipant;
			}
			match.EndTurn(next, match.matchData, error => Debug.Log("Turn passed: "+(error == null)));
			return;
		}
		TileMatchData data = new TileMatchData(mode);
		data.AddPlayer(new PlayerData(turn[2], int.Parse(turn[1])));
		data.AddPlayer(new PlayerData(name, (int)score));
		match.EndMatchInTurn(match.matchData, error => {
			UIController.Inst.HideMessage();
			ShowScoreList(data);
		});
	}
	
	/// Lists the match's players and scores on the score board.
	public static void ShowScoreList(TileMatchData data) {
		string list = data.mode.ToString();
		foreach(PlayerData player in data.players) {
			list += "\n"+player.name+" "+player.score;
		}
		UIController.Inst.txtHigh.text = list;
	}
}
