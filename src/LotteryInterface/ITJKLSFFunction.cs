namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种TJKLSF的中奖功能标记
    /// </summary>
    public interface ITJKLSFFunction
    {
    }
}
