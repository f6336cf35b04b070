namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HNKLSF的中奖功能标记
    /// </summary>
    public interface IHNKLSFFunction
    {
    }
}
