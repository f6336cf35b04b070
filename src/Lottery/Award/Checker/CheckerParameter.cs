namespace Lottery.Award.Checker
{
    internal class CheckerParameter
    {
        /// <summary>
        /// 开奖或投注内容最大位数
        /// </summary>
        public int MaxLength { get; set; }

        /// <summary>
        /// 取值下限
        /// </summary>
        public int MinNum { get; set; }

        /// <summary>
        /// 取值上限
        /// </summary>
        public int MaxNum { get; set; }

        /// <summary>
        /// 条件：开奖结果和投注内容个数可以相同或者不同
        /// </summary>
        public int? BetContentCount { get; set; }

        /// <summary>
        /// 下限：可以定位投注的位最小个数
        /// </summary>
        public int BetContentMinNum { get; set; }

        /// <summary>
        /// 上限：可以定位投注的位最大个数
        /// </summary>
        public int BetContentMaxNum { get; set; }

        /// <summary>
        /// 条件：可以定位投注的位个数
        /// </summary>
        public int PositionCanBetCount { get; set; }
    }
}
