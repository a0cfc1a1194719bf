/// <summary>
/// Container class for the sorting layer Z indices.
/// </summary>
public enum SortingLayer
{
    /// <summary>
    /// Members take implicit values 0 to 6 in declaration order, so reordering shifts every value.
    /// </summary>
    Background,
    MidgroundProps,
    MidgroundCharacters,
    ForegroundProps,
    ForegroundCharacters,
    ForegroundOverlay,
    Effects,
}
