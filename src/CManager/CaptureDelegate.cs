using UnityEngine;

namespace CManager
{
    /// <summary>Receives the texture that CaptureManager read from the screen.</summary>
    public delegate void CaptureDelegate(Texture2D tex);
}
