/*
 * Null-tolerant helpers for Dictionary that iterate, read, list values and upsert; Foreach,
 * GetValue and GetValues treat a null or empty dictionary as nothing to do or as a default result.
 */
using System.Collections.Generic;

public static class CommonExtendtion
{
    /// <summary>
    /// 字典遍历
    /// </summary>
    /// <param name="dic"></param>
    /// <param name="action"></param>
    public static void Foreach<T, V>(this Dictionary<T, V> dic, System.Action<T, V> action)
    {
        if (action == null) return;

        if (dic == null || dic.Count <= 0) return;

        // Keys and values are copied first, so the action may add or remove entries without
        // breaking enumeration. Dictionary yields Keys and Values in matching order, so index i
        // pairs them correctly.
        var kys = new List<T>(dic.Keys);
        var vals = new List<V>(dic.Values);

        for (int i = 0; i < kys.Count; i++)
        {
            action(kys[i], vals[i]);
        }
    }

    /// <summary>
    /// 获取字段value
    /// </summary>
    /// <param name="dic"></param>
    /// <param name="key"></param>
    /// <returns></returns>
    public static V GetValue<T, V>(this Dictionary<T, V> dic, T key)
    {
        if (dic != null && dic.Count > 0 && null != key)
        {
            // The key must be present: the indexer throws KeyNotFoundException otherwise.
            return dic[key];
        }
        return default(V);
    }

    /// <summary>
    /// 获取字典value列表
    /// </summary>
    /// <param name="dic"></param>
    /// <returns></returns>
    public static List<V> GetValues<T, V>(this Dictionary<T, V> dic)
    {
        // An empty dictionary gives null, not an empty list.
        if (dic == null || dic.Count <= 0) return null;
        return new List<V>(dic.Values);
    }

    /// <summary>
    /// 设置值
    /// </summary>
    public static void SetValue<T,V>(this Dictionary<T, V> dic,T key,V value)
    {
        if (!dic.ContainsKey(key))
        {
            dic.Add(key, value);
        }
        else
        {
            dic[key] = value;
        }
    }
}
