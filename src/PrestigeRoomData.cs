/// <summary>
/// Serializable prestige room data type that declares no fields or methods.
/// </summary>
[System.Serializable]
public class PrestigeRoomData {
}
