// Stand-in for DOTween's DG.Tweening.Core.ABSSequentiable (the base of what a sequence can hold).
namespace DG.Tweening.Core
{
    public abstract class ABSSequentiable { }
}
