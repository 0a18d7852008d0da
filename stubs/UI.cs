// Stand-in for the Unity engine: the input field and scene loading.
namespace UnityEngine.UI
{
    public class InputField
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string name)
        {
            GameObject.scene.Clear();
            System.Console.WriteLine("Scene loaded: " + name);
        }
    }
}
