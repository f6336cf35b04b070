namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种TJSSC的中奖功能标记
    /// </summary>
    public interface ITJSSCFunction
    {
    }
}
