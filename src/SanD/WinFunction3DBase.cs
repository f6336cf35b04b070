/*
 * Sets the defaults for the SanD bet functions: three drawn digits of 0 to 9, bet digits of 0 to
 * 9, and one bettable position. Each subclass overrides these per bet type.
 */
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries;

namespace Lottery.Award.Calculation.SanD
{
    public abstract class WinFunction3DBase : WinFunctionBase, IGameResult, I3D, IFC3DFunction, IHY3DFunction, ISHSSLFunction, IPLSFunction
    {
        /// <summary>
        /// A new SanD instance is created on each read.
        /// </summary>
        public override ILotteryType LotteryType => new Core.Lotteries.Types.SanD();
        public override int MinNum { get; }
        public override int BetContentMinNum { get; }
        public override int MaxLength { get; } = 3;
        public override int MaxNum { get; } = 9;
        public override int BetContentMaxNum { get; } = 9;
        public override int PositionCanBetCount { get; } = 1;
    }
}
