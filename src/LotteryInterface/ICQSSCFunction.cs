namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种CQSSC的中奖功能标记
    /// </summary>
    public interface ICQSSCFunction
    {
    }
}
