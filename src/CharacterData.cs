/// <summary>
/// Serializable character data type that declares no fields or methods.
/// </summary>
[System.Serializable]
public class CharacterData {
}
