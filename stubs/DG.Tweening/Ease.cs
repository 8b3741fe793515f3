// Stand-in for DOTween's Ease enum.
namespace DG.Tweening;

public enum Ease
{
    Unset,
    Linear,
    InSine,
    OutSine,
    InOutSine
}
