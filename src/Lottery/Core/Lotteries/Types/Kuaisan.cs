namespace Lottery.Core.Lotteries.Types
{
    /// <summary>
    /// 快3
    /// </summary>
    public class Kuaisan : ILotteryType
    {
    }
}
