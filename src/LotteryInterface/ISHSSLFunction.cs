namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种SHSSL的中奖功能标记
    /// </summary>
    public interface ISHSSLFunction
    {
    }
}
