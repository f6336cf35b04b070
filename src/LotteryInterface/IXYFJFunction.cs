namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种XYFJ的中奖功能标记
    /// </summary>
    public interface IXYFJFunction
    {
    }
}
