// Stand-in for the LoopScrollRect plug-in's OldLoopScrollRect: the two delegates scripts bind to name and count item prefabs.
namespace UnityEngine.UI
{
    public class OldLoopScrollRect : MonoBehaviour
    {
        public delegate string prefabNameDelegate(int idx);
        public delegate int prefabCountDelegate(int idx);
    }
}
