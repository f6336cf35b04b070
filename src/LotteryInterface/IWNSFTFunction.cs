namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种WNSFT的中奖功能标记
    /// </summary>
    public interface IWNSFTFunction
    {
    }
}
