namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种TXFFC的中奖功能标记
    /// </summary>
    public interface ITXFFCFunction
    {
    }
}
