namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种SYYDJ的中奖功能标记
    /// </summary>
    public interface ISYYDJFunction
    {
    }
}
