/*
 * Declares the shared base for the 快三 plays. It sets a three-number draw with each value from 1 to
 * 6, bet numbers from 1 to 6, and one bet position, with a new Kuaisan lottery type produced on
 * each read.
 */
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.Kuaisan
{
    public abstract class WinFunctionKuaisanBase : WinFunctionBase, IGameResult, IKuaisan, IJSK3Function, IGXK3Function, IJLK3Function, IAHK3Function, IHBK3Function
    {
        public override ILotteryType LotteryType => new Lottery.Core.Lotteries.Types.Kuaisan();
        public override int MaxLength { get; } = 3;
        public override int MinNum { get; } = 1;
        public override int MaxNum { get; } = 6;
        public override int BetContentMinNum { get; } = 1;
        public override int BetContentMaxNum { get; } = 6;
        public override int PositionCanBetCount { get; } = 1;
    }
}
