/// <summary>
/// Maps achievement and leaderboard names to service-specific identifier strings.
/// </summary>
public interface IGameServicesIds
{
    string GetAchievementId(AchievementData.AchievementName achiName);
    string GetLeaderboardId(LeaderboardName leaderboardName);
}
