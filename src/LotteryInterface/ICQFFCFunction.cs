namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种CQFFC的中奖功能标记
    /// </summary>
    public interface ICQFFCFunction
    {
    }
}
