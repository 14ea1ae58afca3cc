using System.Collections.Generic;
using UnityEngine;

namespace CTools
{
    /// <summary>
    /// Timers fired from Update: AddAction gives the timer's index, RemoveAction cancels it and
    /// sets the index to -1. A looping timer fires again every time seconds until removed.
    /// </summary>
    public class TimerTools : Singleton<TimerTools>
    {
        public delegate void TimerToolsDel(object param);
        public delegate void TimerToolsDel2();

        private class TimerInfo
        {
            public TimerToolsDel action;
            public float time;
            public float fireTime;
            public bool isLoop;
            public object param;
            public bool isRealTime;
        }

        private Dictionary<int, TimerInfo> timers = new Dictionary<int, TimerInfo>();
        private int nextIndex = 0;

        private static float Now(bool isRealTime)
        {
            return isRealTime ? Time.unscaledTime : Time.time;
        }

        public int AddAction(TimerToolsDel action, float time, bool isLoop, string name, object param, bool isRealTime)
        {
            TimerInfo info = new TimerInfo();
            info.action = action;
            info.time = time;
            info.fireTime = Now(isRealTime) + time;
            info.isLoop = isLoop;
            info.param = param;
            info.isRealTime = isRealTime;
            int index = nextIndex++;
            timers[index] = info;
            return index;
        }

        public void RemoveAction(ref int index)
        {
            timers.Remove(index);
            index = -1;
        }

        void Update()
        {
            // A fired action may add or remove timers, so the due ones are taken first.
            List<int> due = new List<int>();
            foreach (KeyValuePair<int, TimerInfo> pair in timers)
            {
                if (Now(pair.Value.isRealTime) >= pair.Value.fireTime)
                    due.Add(pair.Key);
            }
            foreach (int index in due)
            {
                TimerInfo info;
                if (!timers.TryGetValue(index, out info))
                    continue;
                if (info.isLoop)
                    info.fireTime += info.time;
                else
                    timers.Remove(index);
                info.action(info.param);
            }
        }
    }
}
