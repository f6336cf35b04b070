namespace Lottery.Core.Lotteries.Types
{
    /// <summary>
    /// 快乐8
    /// </summary>
    public class Kuaile8 : ILotteryType
    {
    }
}
