// Stand-in for Unity's scene loading: LoadScene takes effect at the end of the frame, destroys
// the scene's objects and raises sceneLoaded, where the console host builds the new scene.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene active;
        static string pending;

        public static event Action<Scene> sceneLoaded;

        public static void LoadScene(string sceneName)
        {
            pending = sceneName;
        }

        public static Scene GetActiveScene() => active;

        internal static void LoadPending()
        {
            if (pending == null)
            {
                return;
            }
            foreach (GameObject gameObject in GameObject.live)
            {
                gameObject.MarkDestroyed();
            }
            GameObject.RemoveDestroyed();
            active = new Scene { name = pending };
            pending = null;
            sceneLoaded?.Invoke(active);
        }
    }
}
