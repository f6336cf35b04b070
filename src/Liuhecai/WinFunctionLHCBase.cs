/*
 * Holds the shared limits for this lottery's bet types: seven drawn numbers, each from 1 to 49,
 * bet content from 1 to 49, and one betting position. Derived types override Execute and, where
 * needed, narrow the bet-content range.
 */
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.Liuhecai
{

    public abstract class WinFunctionLHCBase : WinFunctionBase, IGameResult, ILiuhecai, IXGLHCFunction
    {

        public override ILotteryType LotteryType
        {
            get
            {
                // Returns a new Liuhecai type object on every access.
                return new Lottery.Core.Lotteries.Types.Liuhecai();
            }
        }

        /// <summary>
        /// Index 6 is the last valid slot, and the bet types read it as the seventh number.
        /// </summary>
        public override int MaxLength { get; } = 7;

        public override int MinNum { get; } = 1;

        public override int MaxNum { get; } = 49;

        public override int BetContentMinNum { get; } = 1;

        public override int BetContentMaxNum { get; } = 49;

        public override int PositionCanBetCount { get; } = 1;
    }
}
