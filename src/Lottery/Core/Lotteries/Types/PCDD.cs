namespace Lottery.Core.Lotteries.Types
{
    /// <summary>
    /// PC蛋蛋
    /// </summary>
    public class PCDD : ILotteryType
    {
    }
}
