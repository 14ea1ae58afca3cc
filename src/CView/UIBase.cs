/*
 * Abstract MonoBehaviour base that requires views to implement initialization and recovery.
 */
using UnityEngine;

namespace CView
{
    public abstract class UIBase : MonoBehaviour
    {
        //初始化
        public abstract void InitView(object[] param);
        //恢复
        public abstract void RecoverView();
    }
}
