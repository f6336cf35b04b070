namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HYSYX5的中奖功能标记
    /// </summary>
    public interface IHYSYX5Function
    {
    }
}
