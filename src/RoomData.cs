/// <summary>
/// Serializable room data type that declares no fields or methods.
/// </summary>
[System.Serializable]
public class RoomData {
}
