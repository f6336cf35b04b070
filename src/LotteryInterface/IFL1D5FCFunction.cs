namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种FL1D5FC的中奖功能标记
    /// </summary>
    public interface IFL1D5FCFunction
    {
    }
}
