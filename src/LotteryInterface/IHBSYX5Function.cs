namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HBSYX5的中奖功能标记
    /// </summary>
    public interface IHBSYX5Function
    {
    }
}
