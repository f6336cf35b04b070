namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种PLS的中奖功能标记
    /// </summary>
    public interface IPLSFunction
    {
    }
}
