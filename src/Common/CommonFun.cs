using UnityEngine;

namespace Common
{
    public static class CommonFun
    {
        /// <summary>
        /// Resets the local placement: no offset, no rotation, unit scale.
        /// </summary>
        public static void NormalTransform(RectTransform trans)
        {
            trans.localPosition = Vector3.zero;
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;
        }
    }
}
