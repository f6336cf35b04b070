namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HC1D5FC的中奖功能标记
    /// </summary>
    public interface IHC1D5FCFunction
    {
    }
}
