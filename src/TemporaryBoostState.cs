/// <summary>
/// A boost's id, appended to the TemporaryBoostStarted design event name.
/// </summary>
[System.Serializable]
public class TemporaryBoostState {

    public string id;
}
