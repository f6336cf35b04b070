namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种GDKLSF的中奖功能标记
    /// </summary>
    public interface IGDKLSFFunction
    {
    }
}
