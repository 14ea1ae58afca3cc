/*
 * Captures a screen rectangle into a texture after the frame renders and passes it to a callback.
 * CaptureRect hands the CoroutineManager singleton a CaptureRequest from Capture_Async, which has
 * been started on CaptureScreen.
 */
using System.Collections;
using UnityEngine;

namespace CManager {
    public class CaptureManager : CTools.Singleton<CaptureManager> {
        /// <summary>
        /// One cached instance is reused by every capture.
        /// </summary>
        private WaitForEndOfFrame m_Wait = new WaitForEndOfFrame();

        public void CaptureRect(Rect rect, CaptureDelegate del) {
            CTools.Singleton<CoroutineManager>.Instance.StartCoroutine(Capture_Async(rect, del));
        }

        private CaptureRequest Capture_Async(Rect rect, CaptureDelegate del) {
            CaptureRequest request = new CaptureRequest(rect, del);
            request.Start(CaptureScreen(request));
            return request;
        }

        private IEnumerator CaptureScreen(CaptureRequest req) {
            // ReadPixels needs the finished frame, so the read waits until rendering ends.
            yield return m_Wait;
            // Fractional sizes truncate, so a 100.7-wide rect gives a 100-pixel texture.
            Texture2D screenShot = new Texture2D(
                    (int) req.rect.width,
                    (int) req.rect.height,
                    TextureFormat.RGB24, false);
            screenShot.ReadPixels(req.rect, 0, 0);
            // Apply uploads the read pixels so the texture is usable once the callback receives
            // it.
            screenShot.Apply();

            // With no callback, the captured texture is destroyed.
            if(req.del != null)
                req.del(screenShot);
            else
                Object.Destroy(screenShot);
        }

        public class CaptureRequest : CoroutineRequest<CaptureRequest> {
            public Rect rect;
            public CaptureDelegate del;

            public CaptureRequest(Rect rect, CaptureDelegate del) {
                this.rect = rect;
                this.del = del;
            }
        }
    }
}
