using UnityEngine;
using DerivedObjects.Utility.CustomButton.Scripts;

public class GameController : MonoBehaviour
{
	private static GameController _instance;
	private static GameViewType _gameViewType;

	public delegate void ChangeView();
	/// <summary>
	/// Initialised to an empty lambda so invoking the event never throws on null, even with no
	/// subscribers.
	/// </summary>
	public static event ChangeView onGameViewChanged = () => { };

	public static GameController instance
	{
		get
		{
			// Lazily finds the scene's controller on first access; returns null if none exists in
			// the loaded scene.
			if(_instance == null) {
				_instance = FindObjectOfType<GameController>();
			}
			return _instance;
		}
	}

	/// <summary>
	/// Gets the current game view type for the active game scene.
	/// </summary>
	/// <value>The type of the game view.</value>
	public static GameViewType gameViewType 
	{ 			
		get { return _gameViewType; }
	}

	void Start()
	{
		// Subscribed in Start and never removed, so the static event keeps a reference to this
		// instance after it is destroyed.
		PrestigeRoomController.onPrestigeRoomCompleted += OnPrestigeRoomCompleted;
	}

	/// <summary>
	/// Before calling this method, please make sure that you are on a game scene during GameState.GameplayState.normal.
	/// It will call an event to initiate a GameViewType change.
	/// </summary>
	/// <param name="gameViewType">Game view type.</param>
	public static void TransitionToView(GameViewType gameViewType)
	{
		_gameViewType = gameViewType;
		onGameViewChanged();
	}

	public void OnPrestigeRoomCompleted()
	{
		// Set before the outro plays so the restart flag is already stored if the app quits during
		// it.
		SetRestartAfterQuit();
		OutroController.PlayOutro();
	}

	private void SetRestartAfterQuit() {
		GameState.instance.globalState.restartGameOnLoad = true;
	}

	public static void OnGameCompleted(bool openAppPage = false) {
		if(openAppPage) {
			// Requires an OpenAppPage component on the same GameObject as the controller.
			instance.GetComponent<OpenAppPage>().Open();
		} else {
			UnityEngine.Application.Quit();
		}
	}
}
