namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种SHSYX5的中奖功能标记
    /// </summary>
    public interface ISHSYX5Function
    {
    }
}
