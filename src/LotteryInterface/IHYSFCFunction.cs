namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HYSFC的中奖功能标记
    /// </summary>
    public interface IHYSFCFunction
    {
    }
}
