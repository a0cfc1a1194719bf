/// <summary>
/// Container class for the tag names.
/// </summary>
public enum Tag
{
    /// <summary>
    /// Renaming a member changes the tag name it stands for.
    /// </summary>
    Player,
    BossComputer,
}
