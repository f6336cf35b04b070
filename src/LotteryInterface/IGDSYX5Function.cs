namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种GDSYX5的中奖功能标记
    /// </summary>
    public interface IGDSYX5Function
    {
    }
}
