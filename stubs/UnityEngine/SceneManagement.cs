// Stand-in for Unity's scene manager (UnityEngine.SceneManagement). LoadScene only names the scene
// to load; the host builds it, as the engine loads a scene at the end of the frame.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int handle;
    }

    public static class SceneManager
    {
        static Scene active;

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(string sceneName)
        {
            active = new Scene { name = sceneName, handle = active.handle + 1 };
            Console.WriteLine("scene " + sceneName + " loaded");
        }
    }
}
