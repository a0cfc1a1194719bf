/// <summary>
/// FullText is 0, so it is the default for an unset mode.
/// </summary>
public enum GradientMode
{
    /// <summary>
    /// Apply the gradient to the whole text
    /// </summary>
    FullText,
    /// <summary>
    /// Apply a new gradient per letter
    /// </summary>
    PerLetter
}
