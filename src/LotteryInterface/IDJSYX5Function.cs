namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种DJSYX5的中奖功能标记
    /// </summary>
    public interface IDJSYX5Function
    {
    }
}
