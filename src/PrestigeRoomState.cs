/// <summary>
/// The prestige room's level, sent as its upgrade design event value.
/// </summary>
[System.Serializable]
public class PrestigeRoomState {

    public int level;
}
