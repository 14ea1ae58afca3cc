// Stand-in for UnityEngine.Camera: nothing is rendered; a camera is only a placed component.
namespace UnityEngine
{
    public sealed partial class Camera : Behaviour
    {
    }
}
