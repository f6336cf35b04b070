namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种JLK3的中奖功能标记
    /// </summary>
    public interface IJLK3Function
    {
    }
}
