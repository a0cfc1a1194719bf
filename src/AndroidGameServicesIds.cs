/*
 * Maps the game's achievement and leaderboard enums to the string ids that GameServicesBase hands
 * to Unity's Social API. Unmatched values produce an empty string rather than an exception.
 */
using System;
using UnityEngine;

public class AndroidGameServicesIds : IGameServicesIds
{
    /// <summary>
    /// Returns the id for one achievement. For None or any unlisted value, it logs an error and
    /// returns string.Empty. The caller in GameServicesManager passes that empty id on to
    /// ReportAchievementProgress without checking it.
    /// </summary>
    public string GetAchievementId(AchievementData.AchievementName achiName)
    {
        // Starts empty so the error branches can fall through to the single return below.
        string idName = string.Empty;

        switch (achiName)
        {
            case AchievementData.AchievementName.UpgradeRooms:
                idName = "YOUR_ACHIEVEMENT_ID_UPGRADE_ROOMS";
                break;
            case AchievementData.AchievementName.BuildCasino:
                idName = "YOUR_ACHIEVEMENT_ID_BUILD_CASINO";
                break;
            case AchievementData.AchievementName.CatchFlamingo:
                idName = "YOUR_ACHIEVEMENT_ID_CATCH_FLAMINGO";
                break;
            case AchievementData.AchievementName.CatchPostman:
                idName = "YOUR_ACHIEVEMENT_ID_CATCH_POSTMAN";
                break;
            case AchievementData.AchievementName.CompleteProjects:
                idName = "YOUR_ACHIEVEMENT_ID_COMPLETE_PROJECTS";
                break;
            case AchievementData.AchievementName.HireCharacters:
                idName = "YOUR_ACHIEVEMENT_ID_HIRE_CHARACTERS";
                break;
            case AchievementData.AchievementName.OverchargeRooms:
                idName = "YOUR_ACHIEVEMENT_ID_OVERCHARGE_ROOMS";
                break;
            case AchievementData.AchievementName.TapCount:
                idName = "YOUR_ACHIEVEMENT_ID_TAP_COUNT";
                break;
            case AchievementData.AchievementName.UpgradeCharacters:
                idName = "YOUR_ACHIEVEMENT_ID_UPGRADE_CHARACTERS";
                break;
            case AchievementData.AchievementName.UseBoosts:
                idName = "YOUR_ACHIEVEMENT_ID_USE_BOOSTS";
                break;
            case AchievementData.AchievementName.UseGambling:
                idName = "YOUR_ACHIEVEMENT_ID_USE_GAMBLING";
                break;
            case AchievementData.AchievementName.WinCoins:
                idName = "YOUR_ACHIEVEMENT_ID_WIN_COINS";
                break;
            // None is treated exactly like an undefined enum value.
            case AchievementData.AchievementName.None:
                Debug.LogError("GetAchievementId: invalid id: " + achiName.ToString());
                break;
            default:
                Debug.LogError("GetAchievementId: invalid id: " + achiName.ToString());
                break;
        }

        return idName;
    }

    /// <summary>
    /// Only Leaderboard1 has an id. Every other value returns String.Empty without logging, unlike
    /// GetAchievementId.
    /// </summary>
    public string GetLeaderboardId(LeaderboardName leaderboardName)
    {
        switch (leaderboardName)
        {
            case LeaderboardName.Leaderboard1:
                return "YOUR_LEADERBOARD_ID_1";
        }

        return String.Empty;
    }
}
