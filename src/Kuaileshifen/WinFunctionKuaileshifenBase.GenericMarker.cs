/*
 * Declares the shared base for the 快乐十分 plays against the generic IKuaileshifen<int> interface. It
 * fixes an eight-number draw with values from 1 to 20, bet numbers in the same range, and one bet
 * position by default. Its LotteryType is created once per instance.
 */
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    public abstract class WinFunctionKuaileshifenBase : WinFunctionBase, IKuaileshifen<int>
    {
        public override ILotteryType LotteryType { get; } = new Lottery.Core.Lotteries.Types.Kuaileshifen();
        public override int MaxLength { get; } = 8;
        public override int MinNum { get; } = 1;
        public override int MaxNum { get; } = 20;
        public override int BetContentMinNum { get; } = 1;
        public override int BetContentMaxNum { get; } = 20;
        public override int PositionCanBetCount { get; } = 1;
    }
}
