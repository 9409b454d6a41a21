// Stands in for the engine's UnityEngine.UI, UnityEngine.EventSystems and UnityEngine.SceneManagement namespaces: some files import them; nothing in them is used yet, so each holds one plain type.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text = ""; }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string name) => Application.LoadLevel(name);
    }
}
