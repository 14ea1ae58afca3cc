// Stand-in for UnityEngine.Mesh and PhysicsMaterial2D: values that are only kept and handed back.
namespace UnityEngine
{
    public sealed partial class Mesh : Object
    {
    }

    public sealed partial class PhysicsMaterial2D : Object
    {
    }
}
