/*
 * Task builds a background thread around the action without starting it, and the caller starts it
 * once through Start. Exceptions from the action are logged rather than ending the thread unseen.
 */
using System.Threading;
using UnityEngine;

/// <summary>
/// Gives tasks that run an action on a worker thread.
/// </summary>
public class ThreadRuner
{
    public ITask Task(System.Action action)
    {
        return new ThreadTask(action);
    }

    private class ThreadTask : ITask
    {
        private readonly Thread thread;

        public ThreadTask(System.Action action)
        {
            thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e);
                }
            });
            // A background thread does not keep the process running when the app quits.
            thread.IsBackground = true;
        }

        public void Start()
        {
            thread.Start();
        }
    }
}
