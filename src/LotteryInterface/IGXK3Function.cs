namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种GXK3的中奖功能标记
    /// </summary>
    public interface IGXK3Function
    {
    }
}
