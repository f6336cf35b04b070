namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种XJP2FC的中奖功能标记
    /// </summary>
    public interface IXJP2FCFunction
    {
    }
}
