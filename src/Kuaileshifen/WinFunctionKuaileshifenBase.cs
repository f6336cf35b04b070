/*
 * Declares the shared base for the 快乐十分 plays. It sets the draw limits every derived play
 * inherits: eight numbers, each from 1 to 20, bet numbers in the same range, and one position per
 * bet unless a play overrides it.
 */
using Lottery.Award.Checker;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    public abstract class WinFunctionKuaileshifenBase :
        WinFunctionBase,
        IGameResult,
        IKuaileshifen,
        IGDKLSFFunction,
        ITJKLSFFunction,
        IHNKLSFFunction,
        ICQKLSFFunction
    {
        /// <summary>
        /// Expression-bodied, so each read of LotteryType creates a new Kuaileshifen instance.
        /// </summary>
        public override ILotteryType LotteryType => new Lottery.Core.Lotteries.Types.Kuaileshifen();

        public override int MaxLength { get; } = 8;

        public override int MinNum { get; } = 1;

        public override int MaxNum { get; } = 20;

        public override int BetContentMinNum { get; } = 1;

        public override int BetContentMaxNum { get; } = 20;

        public override int PositionCanBetCount { get; } = 1;

        /// <summary>
        /// The constructor is protected, so only derived plays can create instances.
        /// </summary>
        protected WinFunctionKuaileshifenBase()
        {
        }
    }
}
