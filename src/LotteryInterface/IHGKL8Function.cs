namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HGKL8的中奖功能标记
    /// </summary>
    public interface IHGKL8Function
    {
    }
}
