/// <summary>
/// The tutorial step; its text names the completed Tutorial progression.
/// </summary>
[System.Serializable]
public class TutorialState {

    public TutorialStepId step;
}
