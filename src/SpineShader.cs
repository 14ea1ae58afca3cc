using UnityEngine;

/// <summary>
/// The shader that Spine skeletons draw with; preloading hands over the loaded "Spine/Skeleton".
/// </summary>
public static class SpineShader
{
    public static Shader SkeletonShader { get; private set; }

    public static void ChangeSpineShader(Shader shader)
    {
        SkeletonShader = shader;
    }
}
