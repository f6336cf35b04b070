namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种JSSYX5的中奖功能标记
    /// </summary>
    public interface IJSSYX5Function
    {
    }
}
