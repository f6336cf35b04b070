namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种AHSYX5的中奖功能标记
    /// </summary>
    public interface IAHSYX5Function
    {
    }
}
