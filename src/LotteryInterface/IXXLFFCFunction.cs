namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种XXLFFC的中奖功能标记
    /// </summary>
    public interface IXXLFFCFunction
    {
    }
}
