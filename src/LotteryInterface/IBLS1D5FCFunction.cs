namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种BLS1D5FC的中奖功能标记
    /// </summary>
    public interface IBLS1D5FCFunction
    {
    }
}
