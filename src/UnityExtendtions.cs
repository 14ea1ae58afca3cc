/*
 * Transform helpers that create, reset and find child nodes and that fetch or add components.
 * FindChildComponentIf chains FindChildIf and GetComponentIf to return a component on a named
 * child, creating the child when it is missing.
 */
using UnityEngine;
using LuaInterface;
/// <summary>
/// 引擎相关的一些拓展
/// </summary>
public static class UnityExtendtions
{
    public static Transform AddEmptyChild(this Transform trans,string name="newChild")
    {
        var obj = new GameObject(name);
        // SetParent keeps the world pose, so the local values are reset afterwards to put the
        // child at the parent's origin with no rotation and unit scale.
        obj.transform.SetParent(trans);
        obj.transform.ResetTransform();
        // The child takes the parent's layer instead of the default one.
        obj.layer = trans.gameObject.layer;
        return obj.transform;
    }

    public static void ResetTransform(this Transform trans)
    {
        trans.localPosition = Vector3.zero;
        trans.localRotation = Quaternion.identity;
        trans.localScale = Vector3.one;
    }

    public static Transform GetLastChild(this Transform trans)
    {
        // Returns null for a node that has no children.
        if(trans.childCount>0)
        {
            return trans.GetChild(trans.childCount-1);
        }
        return null;
    }

    /// <summary>
    /// 查找有没有这个节点 没有就生成一个空节点
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static Transform FindChildIf(this Transform trans,string name)
    {
       // A null or empty name skips the search, so every such call adds a new child.
       if(!string.IsNullOrEmpty(name))
        {
            var t = trans.Find(name);
            if(t)return t;
        }
        return trans.AddEmptyChild(name);
    }

    /// <summary>
    /// 查找或创建节点 并获取其component componet默认若没有就创建一个
    /// </summary>
    /// <returns></returns>
    [NoToLua]
    public static T FindChildComponentIf<T>(this Transform trans,string childName) where T:Component
    {
        var child = trans.FindChildIf(childName);
        T component=null;
        if(child)
            component=child.gameObject.GetComponentIf<T>();
        return component;
    }

    /// <summary>
    /// 如果找不到组建则放回组建实体没有则创建一个一个Component
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="comp"></param>
    /// <returns></returns>
    public static Component GetComponentIf(this GameObject obj,Component comp)
    {
        // Only the runtime type of comp is used; comp itself is not attached or copied.
        Component tmp = obj.GetComponent(comp.GetType());
        if (tmp == null) 
            tmp = obj.AddComponent(comp.GetType());

        return tmp;
    }

    [NoToLua]
    public static T GetComponentIf<T>(this GameObject obj) where T : Component
    {
        T tmp = obj.GetComponent<T>();
        if (tmp == null)
            tmp = obj.AddComponent<T>();

        return tmp;
    }
}
