namespace Lottery.Core.Lotteries.Types
{
    /// <summary>
    /// 时时彩
    /// </summary>
    public class Shishicai : ILotteryType
    {
    }
}
