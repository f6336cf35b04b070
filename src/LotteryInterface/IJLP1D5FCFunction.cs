namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种JLP1D5FC的中奖功能标记
    /// </summary>
    public interface IJLP1D5FCFunction
    {
    }
}
