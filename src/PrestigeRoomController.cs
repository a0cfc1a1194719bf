using UnityEngine;

public class PrestigeRoomController : MonoBehaviour
{
    public delegate void OnPrestigeRoomCompleted();
    /// <summary>
    /// Starts with an empty delegate, so raising it with no subscribers never throws.
    /// </summary>
    public static event OnPrestigeRoomCompleted onPrestigeRoomCompleted = delegate { };

    /// <summary>
    /// Called when the prestige room is completed.
    /// </summary>
    public static void CompletePrestigeRoom()
    {
        onPrestigeRoomCompleted();
    }
}
