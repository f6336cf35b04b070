/*
 * Shared settings for the three-ball bet types derived from it. It supplies the lottery type and
 * numeric limits overriding those of WinFunctionBase.
 */
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Award.Checker;
using Lottery.Award.Calculation.LotteryInterface;
namespace Lottery.Award.Calculation.PCDD
{
    public abstract class WinFunctionPCDDBase : WinFunctionBase, IGameResult, IPCDD, IPCDDFunction
    {
        /// <summary>
        /// A new PCDD instance is created on every read.
        /// </summary>
        public override ILotteryType LotteryType => new Core.Lotteries.Types.PCDD();
        /// <summary>
        /// MinNum and BetContentMinNum have no initializer, so both are 0. With MaxNum 9 and
        /// MaxLength 3, the largest total is 27, matching BetContentMaxNum.
        /// </summary>
        public override int MinNum { get; }
        public override int MaxLength { get; } = 3;
        public override int MaxNum { get; } = 9;
        public override int BetContentMinNum { get; }
        public override int BetContentMaxNum { get; } = 27;
        public override int PositionCanBetCount { get; } = 1;
    }
}
