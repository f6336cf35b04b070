/*
 * Supplies the settings shared by the draw-checking rules of the eleven-choose-five game: draws of
 * 5 numbers in the range 1 to 11, bets of 1 to 11 numbers, and one bettable position. The rule
 * classes deriving from it override their id, name, texts and Execute, and take these values from
 * here. Changing a value here therefore changes it for each derived rule that does not override
 * it. The long interface list lets one rule object be referenced through any of those game
 * interfaces.
 */
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 11选5
    /// </summary>
    public abstract class WinFunction11X5Base : WinFunctionBase, IGameResult, IShiyiXuanwu, ISYYDJFunction, IGDSYX5Function, IJXSYX5Function, IDJSYX5Function, IHYSYX5Function, IHBSYX5Function, ISHSYX5Function, IAHSYX5Function, IZJSYX5Function, IJSSYX5Function, IHNSYX5Function
    {
        #region Properties

        /// <summary>
        /// 游戏类型
        /// </summary>
        public override Lottery.Core.Lotteries.ILotteryType LotteryType => new ShiyiXuan5();

        /// <summary>
        /// 最大长度
        /// </summary>
        public override int MaxLength { get; } = 5;

        /// <summary>
        /// 最小号码
        /// </summary>
        public override int MinNum { get; } = 1;

        /// <summary>
        /// 最大号码
        /// </summary>
        public override int MaxNum { get; } = 11;

        /// <summary>
        /// 投注号码最小长度
        /// </summary>
        public override int BetContentMinNum { get; } = 1;

        /// <summary>
        /// 投注号码最大长度
        /// </summary>
        public override int BetContentMaxNum { get; } = 11;

        /// <summary>
        /// 可投注的位数
        /// </summary>
        public override int PositionCanBetCount { get; } = 1;

        #endregion Properties

        #region ctor

        /// <summary>
        /// Protected, so only derived rule classes can create instances. It sets nothing beyond the
        /// property initialisers.
        /// </summary>
        protected WinFunction11X5Base()
        {
        }

        #endregion ctor
    }
}
