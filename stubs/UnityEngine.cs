// Stand-in for the Unity engine (UnityEngine.dll): no registry serves it. It holds only the members
// the game's scripts call, plus what a host needs to build a scene and deliver Awake and Start.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// The first component of type T on an active GameObject, or null.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            return Component.all.OfType<T>().FirstOrDefault(c => (c as Component).gameObject.activeSelf);
        }

        public static implicit operator bool(Object o)
        {
            // Only a null reference gives false here; Unity also treats a destroyed object as
            // false.
            return !ReferenceEquals(o, null);
        }
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        /// <summary>
        /// The name is dropped in this stub, while Unity keeps it as the object's name.
        /// </summary>
        public GameObject(string name)
        {
            activeSelf = true;
        }

        public bool activeSelf { get; private set; }

        public void SetActive(bool value)
        {
            // Only sets the flag in this stub; Unity also runs Awake, on first activation, for
            // components added while the object was inactive.
            activeSelf = value;
        }

        /// <summary>
        /// Attaches a new component and runs its Awake when the object is active.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Component.all.Add(component);
            if (activeSelf)
            {
                component.Call("Awake");
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Calls the named method on every component of this object that has one.
        /// </summary>
        public void SendMessage(string methodName)
        {
            // A name that no component has is skipped silently here, whereas Unity by default logs
            // an error for a message with no receiver.
            foreach (Component component in components.ToArray())
            {
                component.Call(methodName);
            }
        }
    }

    public class Component : Object
    {
        internal static readonly List<Component> all = new List<Component>();

        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal void Call(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(this, null);
            }
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Mathf
    {
        public static int RoundToInt(float f)
        {
            return (int)Math.Round(f);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        public static event Action quitting = delegate { };

        /// <summary>
        /// The last URL opened, kept for the host to read.
        /// </summary>
        public static string openedURL { get; private set; }

        public static void Quit()
        {
            // Unity also ends the application; this stub only raises quitting.
            quitting();
        }

        public static void OpenURL(string url)
        {
            openedURL = url;
            Console.WriteLine("Opening " + url);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip)
        {
        }
    }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds)
        {
        }
    }

    /// <summary>
    /// Unity's social API: each call hands on to the active platform.
    /// </summary>
    public static class Social
    {
        public static ISocialPlatform Active { get; set; }

        public static ILocalUser localUser
        {
            get { return Active.localUser; }
        }

        public static ILeaderboard CreateLeaderboard()
        {
            return Active.CreateLeaderboard();
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Active.ReportScore(score, board, callback);
        }

        public static void LoadAchievements(Action<IAchievement[]> callback)
        {
            Active.LoadAchievements(callback);
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        ILeaderboard CreateLeaderboard();
        void ReportScore(long score, string board, Action<bool> callback);
        void LoadAchievements(Action<IAchievement[]> callback);
        void ShowAchievementsUI();
        void ShowLeaderboardUI();
    }

    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface ILeaderboard
    {
        string id { get; set; }
        IScore localUserScore { get; }
        void LoadScores(Action<bool> callback);
    }

    public interface IScore
    {
        long value { get; }
    }

    public interface IAchievement
    {
        string id { get; }
        double percentCompleted { get; }
    }
}
