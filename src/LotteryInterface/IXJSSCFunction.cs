namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种XJSSC的中奖功能标记
    /// </summary>
    public interface IXJSSCFunction
    {
    }
}
