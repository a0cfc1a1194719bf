/*
 * Caches the first OutroController found in the scene; PlayOutro activates the outro object that
 * must already be assigned, as StartScene does before any call.
 */
using UnityEngine;

public class OutroController : MonoBehaviour
{
    /// <summary>
    /// Hidden until the outro plays.
    /// </summary>
    public GameObject outro;

    private static OutroController _instance;
    public static OutroController instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<OutroController>();
            }

            return _instance;
        }
    }

    public static void PlayOutro()
    {
        instance.outro.SetActive(true);
    }
}
