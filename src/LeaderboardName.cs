/// <summary>
/// Names leaderboards; its single member has the value 0.
/// </summary>
public enum LeaderboardName
{
    Leaderboard1
}
