namespace Lottery.Core.Lotteries.Types
{
    /// <summary>
    /// 3D
    /// </summary>
    public class SanD : ILotteryType
    {
    }
}
