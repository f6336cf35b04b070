namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种JSK3的中奖功能标记
    /// </summary>
    public interface IJSK3Function
    {
    }
}
