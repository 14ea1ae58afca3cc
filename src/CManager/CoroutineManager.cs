using System.Collections;
using System.Collections.Generic;

namespace CManager
{
    /// <summary>
    /// Runs coroutines on handlers it keeps; a handler that ends or is stopped comes back for reuse.
    /// </summary>
    public class CoroutineManager : CTools.Singleton<CoroutineManager>
    {
        private readonly Stack<CoroutineHandler> idleHandlers = new Stack<CoroutineHandler>();

        public CoroutineHandler StartHandler(IEnumerator rIEnum)
        {
            CoroutineHandler handler = idleHandlers.Count > 0 ? idleHandlers.Pop() : gameObject.AddComponent<CoroutineHandler>();
            handler.StartHandler(rIEnum);
            return handler;
        }

        public void Stop(CoroutineHandler handler)
        {
            handler.StopAllCoroutines();
            handler.IsRunning = false;
            if (!idleHandlers.Contains(handler))
                idleHandlers.Push(handler);
        }
    }
}
