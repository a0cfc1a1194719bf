/*
 * Serializable record for one achievement, holding an enum identifier, display text, an icon name,
 * BigInteger requirement and int reward arrays, and two shared constants.
 */
using System;

[System.Serializable]
public class AchievementData  {

    /// <summary>
    /// Each achievement has an explicit fixed number, and None = 0 is the default value of an unset
    /// name field.
    /// </summary>
    public enum AchievementName {
        None = 0,
        UpgradeRooms = 1,
        TapCount = 2,
        BuildCasino = 3,
        UseBoosts = 4,
        HireCharacters = 5,
        UpgradeCharacters = 6,
        UseGambling = 7,
        CatchPostman = 8,
        CatchFlamingo = 9,
        CompleteProjects = 10,
        OverchargeRooms = 11,
        WinCoins = 12
    };

    public AchievementName name;

    public string displayName;
    public string description;
    public string iconName;

    public BigInteger[] requirements;

    public int[] rewards;

    public const int MAX_ACHIEVEMENT_LEVEL = 6;
    public const string NUMBER_REPLACEMENT_TOKEN = "<n>";
}
