namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种BJSSC的中奖功能标记
    /// </summary>
    public interface IBJSSCFunction
    {
    }
}
