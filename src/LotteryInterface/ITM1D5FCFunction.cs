namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种TM1D5FC的中奖功能标记
    /// </summary>
    public interface ITM1D5FCFunction
    {
    }
}
