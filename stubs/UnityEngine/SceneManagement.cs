// Stand-in for UnityEngine.SceneManagement: no scenes are loaded here; a using names the namespace and nothing in it is called.
namespace UnityEngine.SceneManagement
{
    public static partial class SceneManager
    {
    }
}
