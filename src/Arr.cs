using System;

/// <summary>Array helpers in the manner of script arrays.</summary>
public static class Arr
{
    /// <summary>Appends item to the end of arr.</summary>
    public static void Push<T>(ref T[] arr, T item)
    {
        Array.Resize(ref arr, arr == null ? 1 : arr.Length + 1);
        arr[arr.Length - 1] = item;
    }

    /// <summary>Removes count items from arr starting at index.</summary>
    public static void Splice<T>(ref T[] arr, int index, int count)
    {
        count = Math.Min(count, arr.Length - index);
        T[] rest = new T[arr.Length - count];
        Array.Copy(arr, 0, rest, 0, index);
        Array.Copy(arr, index + count, rest, index, arr.Length - index - count);
        arr = rest;
    }
}
