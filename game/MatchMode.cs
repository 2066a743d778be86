/// <summary>
/// The kind of run a Game Center match is played in.
/// </summary>
public enum MatchMode {TimeMode, DistanceMode, SurvivalMode, EnduranceMode, CooperationMode}
