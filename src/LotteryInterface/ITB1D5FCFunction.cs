namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种TB1D5FC的中奖功能标记
    /// </summary>
    public interface ITB1D5FCFunction
    {
    }
}
