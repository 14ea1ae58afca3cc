/*
 * Runs delayed and repeating callbacks. AddAction stores a TimerInfo under a new index, with its
 * due time on the chosen clock. Update checks every timer against that clock, drops one-shot
 * timers or pushes repeating ones forward, then calls them. RemoveAction deletes by index, so a
 * timer can be cancelled before or between firings, even from inside a callback.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CTools
{
    /// <summary>
    /// Timers that fire from Update: AddAction gives the timer's index, RemoveAction cancels it and
    /// sets the caller's index to -1.
    /// </summary>
    public class TimerTools : Singleton<TimerTools>
    {
        public delegate void TimerToolsDel(object param);
        public delegate void TimerToolsDel2();

        class TimerInfo
        {
            public TimerToolsDel action;
            public float time;
            public float due;
            public bool repeat;
            public object param;
            public bool realTime;
        }

        private Dictionary<int, TimerInfo> timers = new Dictionary<int, TimerInfo>();
        /// <summary>
        /// Starts at -1 so the first index is 0; indices only grow, so a stale index never cancels
        /// a newer timer.
        /// </summary>
        private int lastIndex = -1;

        /// <summary>
        /// Calls action(param) after time seconds (real time when realTime), again every time
        /// seconds when repeat.
        /// </summary>
        public int AddAction(TimerToolsDel action, float time, bool repeat, string name, object param, bool realTime)
        {
            TimerInfo info = new TimerInfo() { action = action, time = time, repeat = repeat, param = param, realTime = realTime };
            // For example, time 2 added at clock 10 gives due 12.
            info.due = Now(realTime) + time;
            timers.Add(++lastIndex, info);
            return lastIndex;
        }

        /// <summary>
        /// Removing an unknown index, including the -1 left by an earlier RemoveAction, leaves the
        /// timers untouched.
        /// </summary>
        public void RemoveAction(ref int index)
        {
            timers.Remove(index);
            index = -1;
        }

        static float Now(bool realTime)
        {
            return realTime ? Time.realtimeSinceStartup : Time.time;
        }

        void Update()
        {
            // Iterating a copy lets callbacks add or remove timers; the ContainsKey check skips
            // timers removed earlier in this same pass.
            foreach (KeyValuePair<int, TimerInfo> item in new List<KeyValuePair<int, TimerInfo>>(timers))
            {
                TimerInfo info = item.Value;
                if (!timers.ContainsKey(item.Key) || Now(info.realTime) < info.due)
                {
                    continue;
                }
                if (info.repeat)
                {
                    // Moving due by the interval keeps the rhythm. With time 1, due 5 and a frame
                    // at 7.5, the timer fires and due becomes 6, so it fires again on the
                    // following frames until due passes the clock.
                    info.due += info.time;
                }
                else
                {
                    // Removed before the call, so the callback can add new timers without meeting
                    // this one again.
                    timers.Remove(item.Key);
                }
                try
                {
                    info.action(info.param);
                }
                catch (System.Exception e)
                {
                    // An exception is logged and the loop goes on with the other timers.
                    Debug.LogException(e);
                }
            }
        }
    }
}
