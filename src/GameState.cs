/// <summary>
/// The state of the whole game; globalState holds what outlives a single play.
/// </summary>
public class GameState
{
    private static GameState _instance;
    public static GameState instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GameState();
            }

            return _instance;
        }
    }

    public GlobalState globalState = new GlobalState();
}
