using UnityEngine;

namespace DerivedObjects.Utility.CustomButton.Scripts
{
    public class OpenAppPage : MonoBehaviour
    {
        /// <summary>
        /// Opens the game's page in the store.
        /// </summary>
        public void Open()
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=" + GooglePlayGamesIds.package_name);
        }
    }
}
