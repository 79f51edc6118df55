// Stand-in for the DOTween tweening library (DG.Tweening): the scripts only name its namespace.
namespace DG.Tweening
{
	public static class DOTween
	{
	}
}
