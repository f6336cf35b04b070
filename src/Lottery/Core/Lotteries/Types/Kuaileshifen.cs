namespace Lottery.Core.Lotteries.Types
{
    /// <summary>
    /// 快乐十分
    /// </summary>
    public class Kuaileshifen : ILotteryType
    {
    }
}
