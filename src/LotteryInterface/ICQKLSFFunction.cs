namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种CQKLSF的中奖功能标记
    /// </summary>
    public interface ICQKLSFFunction
    {
    }
}
