/// <summary>
/// Holds restartGameOnLoad, which tests expect set after the prestige room completes.
/// </summary>
[System.Serializable]
public class GlobalState {

    public bool restartGameOnLoad;
}
