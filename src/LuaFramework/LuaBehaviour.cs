using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// The Lua window's behaviour; SourceManager.RecoverSource names it. Its members come with the
    /// LuaBehaviour issue.
    /// </summary>
    public partial class LuaBehaviour : MonoBehaviour
    {
    }
}
