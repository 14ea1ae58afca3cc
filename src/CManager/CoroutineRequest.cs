using System.Collections;
using UnityEngine;

namespace CManager
{
    /// <summary>
    /// A wait that a coroutine can yield: it holds until the routine given to Start has ended.
    /// </summary>
    public class CoroutineRequest<T> : CustomYieldInstruction where T : CoroutineRequest<T>
    {
        public bool isDone { get; private set; }

        public override bool keepWaiting
        {
            get { return !isDone; }
        }

        public void Start(IEnumerator routine)
        {
            isDone = false;
            CTools.Singleton<CoroutineManager>.Instance.StartHandler(Run(routine));
        }

        private IEnumerator Run(IEnumerator routine)
        {
            yield return routine;
            isDone = true;
        }
    }
}
