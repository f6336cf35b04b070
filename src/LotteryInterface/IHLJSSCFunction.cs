namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HLJSSC的中奖功能标记
    /// </summary>
    public interface IHLJSSCFunction
    {
    }
}
