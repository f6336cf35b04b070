namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种BJPK10的中奖功能标记
    /// </summary>
    public interface IBJPK10Function
    {
    }
}
