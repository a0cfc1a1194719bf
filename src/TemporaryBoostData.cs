/// <summary>
/// Serializable temporary boost data type that declares no fields or methods.
/// </summary>
[System.Serializable]
public class TemporaryBoostData {
}
