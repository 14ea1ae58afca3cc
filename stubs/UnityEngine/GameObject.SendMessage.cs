// Stand-in for UnityEngine.GameObject.SendMessage, the way native plug-ins (UnitySendMessage) reach script methods by name.
using System.Reflection;

namespace UnityEngine
{
    public partial class GameObject
    {
        /// <summary>Calls the method of that name, with the value if it takes one, on every script of this object.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in GetComponents<MonoBehaviour>())
            {
                MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (m != null) m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
            }
        }
    }
}
