using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 游戏结果的通用骨架类。
    /// </summary>
    public abstract class WinFunctionPK10Base : WinFunctionBase, IGameResult, IPK10, IBJPK10Function, IWNSFTFunction, IXYFJFunction
    {
        /// <summary>
        /// 获取游戏结果最大的长度。
        /// </summary>
        public override int MaxLength { get; } = 10;

        /// <summary>
        /// 获取游戏结果可能的最小数值。
        /// </summary>
        public override int MinNum { get; } = 1;

        /// <summary>
        /// 获取游戏结果可能的最大数值。
        /// </summary>
        public override int MaxNum { get; } = 10;

        /// <summary>
        /// 获取投注内容的最小值。
        /// </summary>
        public override int BetContentMinNum { get; } = 1;

        /// <summary>
        /// 获取投注内容的最大值。
        /// </summary>
        public override int BetContentMaxNum { get; } = 10;

        /// <summary>
        /// 获取定位玩法一个位置可投注的数量。
        /// </summary>
        public override int PositionCanBetCount { get; } = 1;

        /// <summary>
        /// 获取当前奖项对应的彩种标识。
        /// </summary>
        public override ILotteryType LotteryType
        {
            get
            {
                // Each read builds a new PK10 object, so Object.ReferenceEquals on two reads is
                // always false.
                return new Lottery.Core.Lotteries.Types.PK10();
            }
        }
    }//class WinFunctionPK10Base
}//namespace Lottery.Award.Calculation.PK10
