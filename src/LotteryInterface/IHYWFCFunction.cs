namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HYWFC的中奖功能标记
    /// </summary>
    public interface IHYWFCFunction
    {
    }
}
