/// <summary>
/// One song of the Step/Net library as the server sends it: a list row in StepNet and the song
/// NowPlaying shows and rates.
/// </summary>
public class StepNetSong
{
    public int id;
    public string songName;
    public string author;
    public string authorId;
    /// <summary>
    /// The client the song was uploaded from; StepNet uses it as an index into clientIcons.
    /// </summary>
    public int client;
    /// <summary>
    /// The song text that AudioPlayback.SaveData wrote and LoadData reads.
    /// </summary>
    public string data;
    public int rating;
    public string timestamp;
}
