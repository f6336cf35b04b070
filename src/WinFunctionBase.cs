using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Lib.Assembly;

namespace Lottery.Award.Calculation
{
    /// <summary>
    /// 中奖功能项基类：每组开奖结果对应的投注内容项，如果是单挑的，那么玩法和彩种就是一样的，但是很多玩法中释放是同一个功能
    /// </summary>
    public abstract class WinFunctionBase : IWinFunction
    {
        /// <summary>
        /// The base constructor reads abstract and virtual members before the derived constructors
        /// run. Overrides must therefore return constants and not depend on instance fields.
        /// </summary>
        internal WinFunctionBase()
        {
            // Takes a snapshot of the limits into a FunctionChecker, so each function keeps its
            // own fixed checker.
            CheckerParameter m = new CheckerParameter();
            m.MaxLength = this.MaxLength;
            m.MinNum = this.MinNum;
            m.MaxNum = this.MaxNum;
            m.BetContentCount = this.BetContentCount;
            m.BetContentMinNum = this.BetContentMinNum;
            m.BetContentMaxNum = this.BetContentMaxNum;
            m.PositionCanBetCount = this.PositionCanBetCount;

            // FunctionChecker is internal and its default constructor is private, so this
            // constructor is the way limits reach a checker.
            this.Checker = new FunctionChecker(m);
        }

        /// <summary>  /// 功能编码  /// </summary>
        [PrimaryId]
        public abstract string Id { get; }

        /// <summary>  /// 功能名称  /// </summary>
        [PrimaryName]
        public abstract string Name { get; }

        /// <summary>  /// 投注玩法提示  /// </summary>
        public virtual string Tip => string.Empty;

        /// <summary>  /// 投注玩法例子  /// </summary>
        public virtual string Example => string.Empty;

        /// <summary>  /// 对应的彩种信息  /// </summary>
        public abstract ILotteryType LotteryType { get; }

        /// <summary>  /// 开奖结果的长度  /// </summary>
        public abstract int MaxLength { get; }

        /// <summary>  /// 开奖结果的最小值  /// </summary>
        public abstract int MinNum { get; }

        /// <summary>  /// 开奖结果的最大值  /// </summary>
        public abstract int MaxNum { get; }

        /// <summary>  /// 投注内容的数量，默认是空，也可以是1以上的整数，如果是空，那么投注内容就不要求是什么个数了  /// </summary>
        public virtual int? BetContentCount => null;

        /// <summary>  /// 投注内容的最小值  /// </summary>
        public abstract int BetContentMinNum { get; }

        /// <summary>  /// 投注内容的最大值  /// </summary>
        public abstract int BetContentMaxNum { get; }

        /// <summary>  /// 位置可以投注的个数  /// </summary>
        public abstract int PositionCanBetCount { get; }

        /// <summary>
        /// Set once in the constructor and read-only afterwards.
        /// </summary>
        internal IChecker Checker { get; }


        /// <summary>  /// 执行并返回结果  /// </summary>
        /// <param name="gameResult">开奖结果</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">投注位置</param>
        /// <returns>计算结果</returns>
        public abstract Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null);
    }
}
