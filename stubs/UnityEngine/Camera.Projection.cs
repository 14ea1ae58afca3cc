// Stand-in for UnityEngine.Camera's projection between world and screen points (perspective or orthographic, looking along its forward axis).
namespace UnityEngine
{
    public sealed partial class Camera
    {
        public bool orthographic;
        public float orthographicSize = 5f;
        public float fieldOfView = 60f;
        public float aspect { get { return (float)Screen.width / Screen.height; } }

        /// <summary>Half the view's height at camera depth z.</summary>
        float HalfHeight(float z) { return orthographic ? orthographicSize : z * Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2f); }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = transform.InverseTransformPoint(position);
            float h = HalfHeight(p.z);
            return new Vector3((p.x / (h * aspect) + 1f) * Screen.width / 2f, (p.y / h + 1f) * Screen.height / 2f, p.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float h = HalfHeight(position.z);
            float x = (position.x * 2f / Screen.width - 1f) * h * aspect;
            float y = (position.y * 2f / Screen.height - 1f) * h;
            return transform.TransformPoint(new Vector3(x, y, position.z));
        }
    }
}
