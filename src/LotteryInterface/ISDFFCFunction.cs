namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种SDFFC的中奖功能标记
    /// </summary>
    public interface ISDFFCFunction
    {
    }
}
