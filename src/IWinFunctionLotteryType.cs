/*
 * Lets a win function report which ILotteryType it belongs to.
 */
using Lottery.Core.Lotteries;

namespace Lottery.Award.Calculation
{
    public interface IWinFunctionLotteryType
    {
        ILotteryType LotteryType { get; }
    }
}
