/// <summary>
/// Holds an achievement's data and level; completion logs send both.
/// </summary>
[System.Serializable]
public class AchievementState {

    public AchievementData data;
    public int level;
}
