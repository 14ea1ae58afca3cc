// Stand-in for Unity's Random (UnityEngine): Range over a shared generator.
namespace UnityEngine
{
    public static partial class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>An int from min (inclusive) to max (exclusive).</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }
    }
}
