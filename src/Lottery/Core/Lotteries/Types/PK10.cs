namespace Lottery.Core.Lotteries.Types
{
    /// <summary>
    /// PK10
    /// </summary>
    public class PK10 : ILotteryType
    {
    }
}
