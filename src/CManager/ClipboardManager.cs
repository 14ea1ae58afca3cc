/*
 * Copies text to the Android clipboard by calling copyTextToClipboard on Unity's current activity,
 * then releases both Java handles; returns true once the call returns.
 */
using UnityEngine;

namespace CManager {
    public class ClipboardManager : CTools.Singleton<ClipboardManager> {
        public bool CopyToClipboard(string input) {
            AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jclass.GetStatic<AndroidJavaObject>("currentActivity");
            jo.Call("copyTextToClipboard", new object[] { input });
            jo.Dispose();
            jclass.Dispose();
            return true;
        }
    }
}
