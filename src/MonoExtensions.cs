/*
 * Get-or-add and remove helpers for components, reachable from a GameObject, a RectTransform or a
 * Transform.
 */
using UnityEngine;
/// <summary>
/// 获取Mono内的快捷方法方法表
/// </summary>
public static class MonoExtensions
{
    /// <summary>
    /// Returns the existing component of type T or else adds one; the null checks use Unity's
    /// overloaded equality, so a destroyed object also counts as null here.
    /// </summary>
    public static T Must<T>(this GameObject go) where T : Component
    {
        if (go == null) return null;
        T t = go.GetComponent<T>();
        if (null != t) return t;
        
        return go.AddComponent<T>();
    }

    public static T Must<T>(this RectTransform rect) where T : Component
    {
        if (rect == null|| rect == null) return null;
        T t = rect.GetComponent<T>();
        if (null != t) return t;

        return rect.gameObject.AddComponent<T>();
    }

    public static T Must<T>(this Transform trans) where T : Component
    {
        if (trans == null) return null;
        T t = trans.GetComponent<T>();
        if (null != t) return t;
        return trans.gameObject.AddComponent<T>();
    }

    /// <summary>
    /// 删除Mono的组件
    /// </summary>
    /// <param name="allowDestroyingAssets">允许删除引用资源，慎用</param>
    public static void RemoveComponent<T>(this Transform trans, bool allowDestroyingAssets = false) where T : Component
    {
        T t = trans.GetComponent<T>();
        if (null != t)
        {
            // DestroyImmediate removes the component at once rather than at the end of the frame,
            // and allowDestroyingAssets is passed through unchanged.
            Object.DestroyImmediate(t, allowDestroyingAssets);
        }
    }
    /// <summary>
    /// 删除Mono的组件
    /// </summary>
    /// <param name="allowDestroyingAssets">允许删除引用资源，慎用</param>
    public static void RemoveComponent<T>(this GameObject go, bool allowDestroyingAssets = false) where T : Component
    {
        T t = go.GetComponent<T>();
        if (null != t)
        {
            Object.DestroyImmediate(t, allowDestroyingAssets);
        }
    }
}
