// Stand-in for DOTween (a third-party Unity tweening asset): the scripts import its namespace but use nothing from it.
namespace DG.Tweening
{
}
