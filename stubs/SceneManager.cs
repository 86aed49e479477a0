// Stand-in for Unity's scenes: a load destroys what DontDestroyOnLoad doesn't keep.
namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene active = new Scene { name = "Game" };

        public static Scene GetActiveScene() => active;

        /// <summary>
        /// Unlike Unity, which finishes a load the next frame, this destroys at once.
        /// </summary>
        public static void LoadScene(string sceneName) {
            active.name = sceneName;
            foreach (var component in MonoBehaviour.all.FindAll(c => !c.gameObject.kept)) {
                MonoBehaviour.all.Remove(component);
                component.Send("OnDestroy");
            }
        }
    }
}

namespace UnityEngine.UI { }
