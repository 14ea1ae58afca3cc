// Stand-in for DOTween's UI shortcuts (DG.Tweening.DOTweenModuleUI): DOFade on a CanvasGroup, played at once.
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTweenModuleUI
    {
        public static Tween DOFade(this CanvasGroup target, float endValue, float duration)
        {
            float from = target.alpha;
            Tween t = new Tween(target, duration, p => target.alpha = from + (endValue - from) * p);
            t.Play();
            return t;
        }
    }
}
