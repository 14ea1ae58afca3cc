/*
 * Writes tagged messages to the Unity console, and in JustErrors mode drops everything but errors.
 */
using System.Diagnostics;

namespace XAsset
{
    public class Logger
    {
        private static LogMode logMode = default(LogMode);

        /// <summary>
        /// Protected, so only subclasses can create an instance.
        /// </summary>
        protected Logger()
        {
        }

        /// <summary>
        /// Conditional removes calls to this method at compile time unless DEVELOPMENT_BUILD is
        /// defined where the call is made. Tag "Bundles" and message "loaded" print as "[Bundles]
        /// loaded", and types not matched by a case are logged as info.
        /// </summary>
        [Conditional("DEVELOPMENT_BUILD")]
        public static void L(LogType type, string tag, string message)
        {
            if (logMode == LogMode.JustErrors && type != LogType.Error) return;
            switch (type)
            {
                case LogType.Info:
                    UnityEngine.Debug.Log(string.Format("[{0}] {1}", tag, message));
                    break;
                case LogType.Warning:
                    UnityEngine.Debug.LogWarning(string.Format("[{0}] {1}", tag, message));
                    break;
                case LogType.Error:
                    UnityEngine.Debug.LogError(string.Format("[{0}] {1}", tag, message));
                    break;
                default:
                    UnityEngine.Debug.Log(string.Format("[{0}] {1}", tag, message));
                    break;
            }
        }

        [Conditional("DEVELOPMENT_BUILD")]
        protected void I(string message)
        {
        }

        [Conditional("DEVELOPMENT_BUILD")]
        protected void W(string message)
        {
        }

        [Conditional("DEVELOPMENT_BUILD")]
        protected void E(string message)
        {
        }
    }
}
