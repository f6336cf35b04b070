namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种ZJSYX5的中奖功能标记
    /// </summary>
    public interface IZJSYX5Function
    {
    }
}
