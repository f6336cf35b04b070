/*
 * Shared base for these draw checks. It ties each one to the Shishicai lottery type and to the
 * long list of per-lottery interfaces. It also fixes the numeric limits that subclasses inherit or
 * override: up to five draw numbers of 0 to 9, bet numbers 0 to 9, and one bet per position per
 * issue. WuxingHezhi, for example, raises the bet maximum to 45.
 */
using Lottery.Lib.Response;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Award.Calculation.LotteryInterface;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 时时彩玩法基类
    /// </summary>
    public abstract class WinFunctionShishicaiBase : WinFunctionBase, IGameResult, IShishicai,
        IXXLFFCFunction, IYNFFCFunction, IXHG1D5FCFunction, IFL1D5FCFunction, IBLS1D5FCFunction,
        IJLP1D5FCFunction, ICQSSCFunction, ISDFFCFunction, IXJSSCFunction, ITJSSCFunction,
        IHYWFCFunction, IHYSFCFunction, IHYFFCFunction, IHLJSSCFunction, IHG1D5FCFunction,
        ITW5FCFunction, IJND3D5FFunction, IJND5FFunction, IXJP2FCFunction, ITB1D5FCFunction,
        ITM1D5FCFunction, ITXFFCFunction, IQQFFCFunction, IHC1D5FCFunction, IBJSSCFunction,
        ICQFFCFunction
    {
        /// <summary>
        /// 彩种类型
        /// </summary>
        public override ILotteryType LotteryType
        {
            // A new Shishicai object is built on every read, so two reads never return the same
            // instance.
            get { return new Lottery.Core.Lotteries.Types.Shishicai(); }
        }

        /// <summary>
        /// 游戏结果中最大长度为5
        /// </summary>
        public override int MaxLength { get; } = 5;

        /// <summary>
        /// 游戏结果中每一位允许最大值为9
        /// </summary>
        public override int MaxNum { get; } = 9;

        /// <summary>
        /// MinNum has no initializer, so it stays at int's default of 0 and the draw digit range is
        /// 0 to 9.
        /// </summary>
        public override int MinNum { get; }

        /// <summary>
        /// 投注内容中每一个数允许的最大值为9
        /// </summary>
        public override int BetContentMaxNum { get; } = 9;

        /// <summary>
        /// Also 0 by default, so bet numbers run from 0 to 9 unless a subclass overrides the
        /// bounds.
        /// </summary>
        public override int BetContentMinNum { get; }

        /// <summary>
        /// 一期游戏中同一位置允许的投注次数
        /// </summary>
        public override int PositionCanBetCount { get; } = 1;
    }
}
