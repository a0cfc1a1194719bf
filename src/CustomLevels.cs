/// <summary>
/// Names particular level numbers with explicit, non-contiguous values from 0 to 31.
/// </summary>
public enum CustomLevels
{
    INTRO = 0,
    METEOR_APPEAR = 15,
    FIRST_ROCKET_LEVEL = 16,
    ROCKET_START = 17,
    OUTRO = 31
}
