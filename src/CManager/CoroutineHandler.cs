/*
 * Runs an enumerator as a coroutine and tracks it in public flags, which StartHandler resets; when
 * the enumerator finishes, the handler marks itself completed and asks CoroutineManager to stop
 * it.
 */
using System.Collections;
using UnityEngine;

namespace CManager {
    public class CoroutineHandler : MonoBehaviour {
        public bool IsCompleted;
        public bool IsRunning;
        public Coroutine Coroutine;

        public Coroutine StartHandler(IEnumerator rIEnum) {
            IsCompleted = false;
            IsRunning = true;
            Coroutine = StartCoroutine(StartHandler_Async(rIEnum));

            return Coroutine;
        }

        private IEnumerator StartHandler_Async(IEnumerator rIEnum) {
            // Yielding the enumerator runs it as a nested coroutine, resuming only after it ends.
            yield return rIEnum;
            IsRunning = false;
            IsCompleted = true;
            CTools.Singleton<CoroutineManager>.Instance.Stop(this);
        }
    }
}
