namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种TW5FC的中奖功能标记
    /// </summary>
    public interface ITW5FCFunction
    {
    }
}
