namespace Lottery.Core.Lotteries.Types
{
    /// <summary>
    /// 11选5
    /// </summary>
    public class ShiyiXuan5 : ILotteryType
    {
    }
}
