/*
 * Lets a Lua-driven window hear its UI. CallView finds the Lua function named after the GameObject
 * at each call, so the lookup follows any rename, and a missing function is skipped. Click
 * listeners are kept in buttons so they can be replaced or removed. Pointer listeners go to a
 * ButtonHandler on the target and run through Hold and Repeat as coroutines of this behaviour,
 * which end when its object is deactivated or destroyed. Toggle, slider, input and pointer
 * listeners are not tracked and stay attached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace LuaFramework
{
    /// <summary>
    /// What AddClick gives back: the listener that calls the Lua function.
    /// </summary>
    public class LongPressInfo
    {
        /// <summary>
        /// Kept so RemoveClick can hand the same delegate to RemoveListener; a fresh lambda would
        /// not match.
        /// </summary>
        public UnityAction action;
    }

    /// <summary>
    /// The component through which a Lua view hears its UI. The view's hooks call the function of
    /// that name in the Lua table named after the view's GameObject, when it has one.
    /// </summary>
    public class LuaBehaviour : MonoBehaviour
    {
        /// <summary>
        /// At most one click listener per button comes from this behaviour.
        /// </summary>
        private Dictionary<GameObject, LongPressInfo> buttons = new Dictionary<GameObject, LongPressInfo>();

        private void CallView(string func, params object[] args)
        {
            // For a GameObject named LoginPanel and func InitView, the path is
            // LoginPanel.InitView.
            LuaFunction fn = LuaManager.Instance.GetLuaState().GetFunction(name + "." + func);
            if (fn == null)
            {
                return;
            }
            // Arguments are pushed in order between BeginPCall and PCall. Dispose releases the
            // function fetched above, which is looked up anew on the next call.
            fn.BeginPCall();
            foreach (object arg in args)
            {
                fn.Push(arg);
            }
            fn.PCall();
            fn.EndPCall();
            fn.Dispose();
        }

        /// <summary>
        /// Each element of args becomes a separate Lua argument.
        /// </summary>
        public void InitView(object[] args) { CallView("InitView", args); }
        public void RecoverView() { CallView("RecoverView"); }
        public void OnClick() { CallView("OnClick"); }
        public void OnClickEvent(GameObject go) { CallView("OnClickEvent", go); }
        public void OnOpenAnimFinish() { CallView("OnOpenAnimFinish"); }

        public LongPressInfo AddClick(GameObject go, LuaFunction func)
        {
            // Removing first makes a second AddClick on the same button replace the listener
            // instead of adding another.
            RemoveClick(go);
            LongPressInfo info = new LongPressInfo();
            info.action = delegate { func.Call(go); };
            // go must have a Button, or this throws before the listener is recorded.
            go.GetComponent<Button>().onClick.AddListener(info.action);
            buttons[go] = info;
            return info;
        }

        /// <summary>With isScale the pressed button shrinks and gets its scale back on release.</summary>
        public void AddClick(GameObject go, LuaFunction func, bool isScale)
        {
            AddClick(go, func);
            if (isScale)
            {
                ButtonHandler handler = GetHandler(go);
                // The scale is captured now: a button at (1, 1, 1) goes to (0.9, 0.9, 0.9) while
                // pressed and back on release.
                Vector3 scale = go.transform.localScale;
                handler.onDown += delegate { go.transform.localScale = scale * 0.9f; };
                handler.onUp += delegate { go.transform.localScale = scale; };
            }
        }

        public void AddClick(GameObject go, LuaFunction func, int soundIndex)
        {
            AddClick(go, func);
        }

        public void RemoveClick(GameObject go)
        {
            LongPressInfo info;
            if (buttons.TryGetValue(go, out info))
            {
                go.GetComponent<Button>().onClick.RemoveListener(info.action);
                buttons.Remove(go);
            }
        }

        public void ClearClick()
        {
            // The keys are copied because RemoveClick changes the dictionary.
            foreach (GameObject go in new List<GameObject>(buttons.Keys))
            {
                RemoveClick(go);
            }
        }

        public void AddToggleListen(Toggle toggle, LuaFunction func)
        {
            toggle.onValueChanged.AddListener(delegate (bool value) { func.Call(value); });
        }

        public void AddSliderListen(Slider slider, LuaFunction func)
        {
            slider.onValueChanged.AddListener(delegate (float value) { func.Call(value); });
        }

        public void AddInputFieldListen(InputField input, LuaFunction func)
        {
            input.onValueChanged.AddListener(delegate (string value) { func.Call(value); });
        }

        public void AddPointUp(GameObject go, LuaFunction func)
        {
            AddPointUp(go, func, 0, false);
        }

        public void AddPointUp(GameObject go, LuaFunction func, GameObject surchild)
        {
            AddPointUp(go, func, 0, false);
        }

        public void AddPointUp(GameObject go, LuaFunction func, int first)
        {
            AddPointUp(go, func, first, false);
        }

        public void AddPointUp(GameObject go, LuaFunction func, int first, bool loop)
        {
            ButtonHandler h = GetHandler(go);
            // first serves as both the delay and the repeat interval; the call happens only if the
            // button is still up when the delay ends.
            h.onUp += Hold(go, func, first, first, loop, () => !h.isPressed);
        }

        /// <summary>
        /// downFunc on press, func after first seconds held and, with loop, again every first2
        /// seconds while held, upFunc on release; downFunc and upFunc may be nil.
        /// </summary>
        public void AddPress(GameObject go, LuaFunction func, float first, float first2, bool loop, LuaFunction downFunc, LuaFunction upFunc)
        {
            ButtonHandler h = GetHandler(go);
            if (downFunc != null) h.onDown += delegate { downFunc.Call(go); };
            // Delegates run in the order added, so downFunc runs before the hold timer starts.
            h.onDown += Hold(go, func, first, first2, loop, () => h.isPressed);
            if (upFunc != null) h.onUp += delegate { upFunc.Call(go); };
        }

        public void AddPointEnter(GameObject go, LuaFunction func, int first)
        {
            ButtonHandler h = GetHandler(go);
            h.onEnter += Hold(go, func, first, first, false, () => h.isOver);
        }

        public void AddPointDown(GameObject go, LuaFunction func, bool loop, int first)
        {
            ButtonHandler h = GetHandler(go);
            h.onDown += Hold(go, func, first, first, loop, () => h.isPressed);
        }

        public void AddPointUpOnly(GameObject go, LuaFunction func, bool loop, int first)
        {
            AddPointUp(go, func, first, loop);
        }

        public void AddPointExit(GameObject go, LuaFunction func, bool loop, int first)
        {
            ButtonHandler h = GetHandler(go);
            h.onExit += Hold(go, func, first, first, loop, () => !h.isOver);
        }

        public void AddPointMove(GameObject go, LuaFunction func, bool loop, int first)
        {
            ButtonHandler h = GetHandler(go);
            h.onMove += Hold(go, func, first, first, loop, () => h.isOver);
        }

        /// <summary>
        /// All listeners on one object share a single ButtonHandler, so its isPressed and isOver
        /// are common to them.
        /// </summary>
        private static ButtonHandler GetHandler(GameObject go)
        {
            ButtonHandler handler = go.GetComponent<ButtonHandler>();
            return handler != null ? handler : go.AddComponent<ButtonHandler>();
        }

        /// <summary>
        /// A pointer listener that calls func with go after first seconds while the state the event
        /// began lasts, and with loop again every repeat seconds while it does; a new event restarts it.
        /// </summary>
        private ButtonHandler.VoidDelegate Hold(GameObject go, LuaFunction func, float first, float repeat, bool loop, Func<bool> lasts)
        {
            // Each registration has its own running, so a new event restarts only this listener's
            // coroutine.
            Coroutine running = null;
            return delegate
            {
                if (running != null)
                {
                    StopCoroutine(running);
                }
                running = StartCoroutine(Repeat(go, func, first, repeat, loop, lasts));
            };
        }

        private IEnumerator Repeat(GameObject go, LuaFunction func, float first, float repeat, bool loop, Func<bool> lasts)
        {
            // With first 0 there is no wait, so func may run at once within the event itself.
            if (first > 0)
            {
                yield return new WaitForSeconds(first);
            }
            // lasts is checked after every wait. With first 0.5, repeat 0.2 and loop, a one-second
            // press calls at about 0.5, 0.7 and 0.9 seconds; without loop it calls at most once.
            while (lasts())
            {
                func.Call(go);
                if (!loop)
                {
                    yield break;
                }
                yield return new WaitForSeconds(repeat);
            }
        }
    }
}
