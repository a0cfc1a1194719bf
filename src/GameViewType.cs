/// <summary>
/// Enumerates three game views (room, gambling and prestige), implicitly numbered 0 to 2.
/// </summary>
public enum GameViewType
{
    ROOM,
    GAMBLING,
    PRESTIGE
}
