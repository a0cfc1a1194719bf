/// <summary>
/// Serializable general data type that declares no fields or methods.
/// </summary>
[System.Serializable]
public class GeneralData {
}
