namespace Lottery.Core.Lotteries.Types
{
    /// <summary>
    /// 六合彩
    /// </summary>
    public class Liuhecai : ILotteryType
    {
    }
}
