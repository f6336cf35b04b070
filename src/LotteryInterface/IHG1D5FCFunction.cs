namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HG1D5FC的中奖功能标记
    /// </summary>
    public interface IHG1D5FCFunction
    {
    }
}
