namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// PK10玩法标记
    /// </summary>
    public interface IPK10
    {
    }
}
