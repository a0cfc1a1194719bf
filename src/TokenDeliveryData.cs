/// <summary>
/// Serializable token delivery data type that declares no fields or methods.
/// </summary>
[System.Serializable]
public class TokenDeliveryData {
}
