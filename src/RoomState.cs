/// <summary>
/// A room's id and level; upgrades log RoomUpgrade:id with level.
/// </summary>
[System.Serializable]
public class RoomState {

    public string id;
    public int level;
}
