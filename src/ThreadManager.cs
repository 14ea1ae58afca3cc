/*
 * Lets any thread hand work to the Unity main thread or start work on a worker, and runs
 * registered IUpdate objects each LateUpdate. The main thread is whichever thread constructed the
 * instance. Calls made on that thread run at once, while calls from other threads are queued as
 * coroutine starts under a lock. LateUpdate first updates the registered objects, then drains that
 * queue, so work posted from a worker runs in the next pass. Plain actions and delayed calls are
 * wrapped as coroutines and take the same path.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using CTools;
using UnityEngine;

/// <summary>
/// usage1
///         ThreadManager.Instance.ChildThread(()=>{
///             Debug.Log(ThreadManager.Instance.IsMainThread);  //log false
///             ThreadManager.Instance.MainThread(BBB());
/// 
///         });
///         ThreadManager.Instance.MainThread(AAA());
///         IEnumerator AAA()
///         {
///             Debug.Log("AAA");  //log  AAA
///             yield return null;
///         }
/// 
///         IEnumerator BBB()
///         {
///             Debug.Log("BBB");  //log BBB
///             yield return null;
///         }
/// usage2
///         ThreadManager.Instance.MainThread(delegate{
///             Debug.Log("AAA");   
///         });
///         ThreadManager.Instance.ChildThread(()=>{
///             Debug.Log("BBB");
///             ThreadManager.Instance.MainThread(()=>{
///                 Debug.Log("CCC");
///             });
///         });
/// usage3
///         ThreadManager.Instance.ChildThread(()=>{
///             Debug.Log("BBB");
///             ThreadManager.Instance.MainThread(GameCotr.locSwitch());
///         });
/// 
/// </summary>

public class ThreadManager : Singleton<ThreadManager>
{
    /// <summary>
    /// Captured in the constructor, so IsMainThread is true only on the thread that ran the
    /// constructor.
    /// </summary>
    private readonly int mainThreadId;

    /// <summary>
    /// Guards the queue below, which other threads fill and LateUpdate empties.
    /// </summary>
    private readonly object mainThreadDispatcherQueueLocker = new object();

    private readonly Queue<System.Action> mainThreadDispatcherQueue = new Queue<System.Action>();

    List<IUpdate> listUpdate = new List<IUpdate>();

    private ITask childThreadTask;

    public ThreadManager()
    {
        mainThreadId = Thread.CurrentThread.ManagedThreadId;
    }

    public bool IsMainThread
    {
        get { return mainThreadId == Thread.CurrentThread.ManagedThreadId; }
    }

    /// <summary>
    /// 在主线程中 执行一个开起协程的action   启动一个主线程协程
    /// </summary>
    /// <param name="action"> 要执行的协程</param>
    public void MainThread(IEnumerator action)
    {
        if (action == null)
            return;
        if (IsMainThread)
        {
            StartCoroutine(action);
        }
        else
        {
            lock (mainThreadDispatcherQueueLocker)
            {
                // The closure captures the enumerator, which is started on the main thread when
                // LateUpdate dequeues it.
                this.mainThreadDispatcherQueue.Enqueue(() => { StartCoroutine(action); });
            }
        }
    }

    /// <summary>
    /// 在主线程中执行action    放到主线的Update中执行
    /// </summary>
    /// <param name="action"> 要执行的内容</param>
    public void MainThread(System.Action action)
    {
        if (action == null)
            return;
        if (IsMainThread)
        {
            action();
        }
        else
        {
            // Off the main thread the action becomes a coroutine, which runs the action up to its
            // single yield when started, so the action runs during LateUpdate's drain.
            this.MainThread(this.ActionWrapper(action));
        }
    }

    IEnumerator ActionWrapper(System.Action action)
    {
        action();
        yield return null;
    }

    /// <summary>
    /// 子线程执行action
    /// </summary>
    /// <param name="action"> 传入要执行的内容</param>
    public void ChildThread(System.Action action)
    {
        if (action == null)
            return;
        // Every action starts its own task; childThreadTask holds the latest one.
        childThreadTask = new ThreadRuner().Task(action);
        childThreadTask.Start();
    }


    public void AddUpdate(IUpdate updateObj)
    {
        if (!listUpdate.Contains(updateObj))
        {
            listUpdate.Add(updateObj);
        }
    }

    public void RemoveUpdate(IUpdate updateObj)
    {
        listUpdate.Remove(updateObj);
    }

    private void LateUpdate()
    {
        // Count is read again on every pass, so objects added during an Update are updated in the
        // same frame; null entries are skipped.
        for (int i = 0; i < listUpdate.Count; i++)
        {
            if (listUpdate[i] != null) listUpdate[i].Update();
        }

        while (true)
        {
            System.Action action;
            // Only the dequeue is locked, and the action runs outside the lock so other threads
            // can keep enqueuing. The loop goes on until the queue is empty, including items added
            // during the drain.
            lock (mainThreadDispatcherQueueLocker)
            {
                if (this.mainThreadDispatcherQueue.Count <= 0)
                    break;
                action = this.mainThreadDispatcherQueue.Dequeue();
            }
            if (action != null)
                action();
        }
    }

    #region 延迟执行

    /// <summary>
    /// 在一定时间后执行 一个方法  主线程中执行
    /// </summary>
    /// <param name="delayTime">延迟时间</param>
    /// <param name="action">要执行的方法</param>
    public void DealyCall(float delayTime, System.Action action)
    {
        MainThread(DealyCallWarp(delayTime, action));
    }

    /// <summary>
    /// WaitForSeconds counts scaled game time, and with a null action the coroutine still waits,
    /// then does nothing. Example: DealyCall(2f, a) called from a worker starts at the next
    /// LateUpdate and runs a about two seconds later.
    /// </summary>
    IEnumerator DealyCallWarp(float delayTime, System.Action action)
    {
        yield return new WaitForSeconds(delayTime);
        if (action != null) action();
    }

    #endregion
}
