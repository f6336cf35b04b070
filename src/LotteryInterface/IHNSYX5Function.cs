namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HNSYX5的中奖功能标记
    /// </summary>
    public interface IHNSYX5Function
    {
    }
}
