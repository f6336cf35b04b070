namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HYFFC的中奖功能标记
    /// </summary>
    public interface IHYFFCFunction
    {
    }
}
