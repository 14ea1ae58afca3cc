using UnityEngine;

namespace CTools
{
    /// <summary>
    /// MonoBehaviour singleton: Instance is the component a scene or host made,
    /// else a new GameObject named after T that holds it.
    /// </summary>
    public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    GameObject go = GameObject.Find(typeof(T).Name);
                    instance = go != null ? go.GetComponent<T>() : null;
                    if (instance == null)
                    {
                        instance = new GameObject(typeof(T).Name).AddComponent<T>();
                    }
                }
                return instance;
            }
        }
    }
}
