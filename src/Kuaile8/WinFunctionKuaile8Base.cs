/*
 * Common base for the Kuaile8 bet classes. It supplies fixed settings that every subclass
 * inherits: a lottery type, a draw length of 20, a number range of 1 to 80, the same range for bet
 * content, and one bettable position.
 */
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Award.Checker;
using Lottery.Award.Calculation.LotteryInterface;

namespace Lottery.Award.Calculation.Kuaile8
{
    public abstract class WinFunctionKuaile8Base :
        WinFunctionBase,
        IGameResult,
        IKuaile8,
        IHGKL8Function
    {
        /// <summary>
        /// This is expression-bodied, so every read constructs a new Kuaile8 lottery type object
        /// instead of returning a shared instance.
        /// </summary>
        public override ILotteryType LotteryType => new Lottery.Core.Lotteries.Types.Kuaile8();

        public override int MaxLength { get; } = 20;

        public override int MinNum { get; } = 1;

        public override int MaxNum { get; } = 80;

        public override int BetContentMinNum { get; } = 1;

        public override int BetContentMaxNum { get; } = 80;

        public override int PositionCanBetCount { get; } = 1;

        /// <summary>
        /// Because the constructor is protected, only derived classes can create instances.
        /// </summary>
        protected WinFunctionKuaile8Base()
        {
        }
    }
}
