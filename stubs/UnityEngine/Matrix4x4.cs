// Stand-in for UnityEngine.Matrix4x4: a value kept and handed back (identity, and the entries a caller sets).
namespace UnityEngine
{
    public partial struct Matrix4x4
    {
        public float m00, m03, m11, m22, m33;

        public static Matrix4x4 identity { get { return new Matrix4x4 { m00 = 1, m11 = 1, m22 = 1, m33 = 1 }; } }
    }
}
