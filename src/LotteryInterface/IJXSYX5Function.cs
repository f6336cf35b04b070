namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种JXSYX5的中奖功能标记
    /// </summary>
    public interface IJXSYX5Function
    {
    }
}
