using System.Collections.Generic;

/// <summary>
/// A match's mode and the results of the players who have played their turn.
/// </summary>
public class TileMatchData {
	public MatchMode mode;
	public List<PlayerData> players = new List<PlayerData>();
	
	public TileMatchData(MatchMode mode) {
		this.mode = mode;
	}
	
	public void AddPlayer(PlayerData player) {
		players.Add(player);
	}
}
