// Stand-in for UnityEngine.AnimationCurve: a value that is only kept and handed back.
namespace UnityEngine
{
    public partial class AnimationCurve
    {
    }
}
