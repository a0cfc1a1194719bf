/// <summary>
/// A character's id and level, logged as CharacterUpgrade:id with the level.
/// </summary>
[System.Serializable]
public class CharacterState {

    public string id;
    public int level;
}
