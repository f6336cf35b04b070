namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种AHK3的中奖功能标记
    /// </summary>
    public interface IAHK3Function
    {
    }
}
