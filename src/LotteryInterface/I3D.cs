namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 3D玩法标记
    /// </summary>
    public interface I3D
    {
    }
}
