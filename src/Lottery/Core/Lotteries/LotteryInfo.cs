namespace Lottery.Core.Lotteries
{
    /// <summary>
    /// 彩种信息
    /// </summary>
    internal sealed class LotteryInfo : ILottery
    {
        internal LotteryInfo(string code, string name, ILotteryType type)
        {
            this.Code = code;
            this.Name = name;
            this.Type = type;
        }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// 类型
        /// </summary>
        public ILotteryType Type { get; }
    }
}
