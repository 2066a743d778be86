/// <summary>
/// One player's result in a match.
/// </summary>
public class PlayerData {
	public string name;
	public int score;
	
	public PlayerData(string name, int score) {
		this.name = name;
		this.score = score;
	}
}
