/// <summary>
/// Enumerates four coin sources: normal, project, offline and productivity.
/// </summary>
public enum CoinSource
{
    Normal,
    Project,
    Offline,
    Productivity,
}
