namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种YNFFC的中奖功能标记
    /// </summary>
    public interface IYNFFCFunction
    {
    }
}
