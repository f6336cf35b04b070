namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种XHG1D5FC的中奖功能标记
    /// </summary>
    public interface IXHG1D5FCFunction
    {
    }
}
