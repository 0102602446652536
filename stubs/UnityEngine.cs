// Stand-in for the Unity engine: what Advertising.cs calls, played as the player does.
using System;
using System.Collections;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public enum RuntimePlatform { Android, IPhonePlayer }

    public static class Application
    {
        public static RuntimePlatform platform;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public record WaitForSeconds(float seconds);

    public class MonoBehaviour
    {
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

        /// <summary>
        /// Runs the routine to its end before returning, sleeping at each wait, while Unity resumes
        /// it frame by frame and returns at once.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                Thread.Sleep(TimeSpan.FromSeconds((routine.Current as WaitForSeconds)?.seconds ?? 0));
            }
        }

        public static void DontDestroyOnLoad(object target) { }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;

        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}

namespace UnityEngine.UI { }
