/// <summary>
/// A project's id, the second level of project progression events.
/// </summary>
[System.Serializable]
public class ProjectData {

    public string id;
}
