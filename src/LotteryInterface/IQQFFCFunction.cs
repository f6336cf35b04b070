namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种QQFFC的中奖功能标记
    /// </summary>
    public interface IQQFFCFunction
    {
    }
}
