namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HBK3的中奖功能标记
    /// </summary>
    public interface IHBK3Function
    {
    }
}
