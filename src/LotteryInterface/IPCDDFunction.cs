namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种PCDD的中奖功能标记
    /// </summary>
    public interface IPCDDFunction
    {
    }
}
