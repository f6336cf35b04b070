namespace Lottery.Core.Lotteries
{
    /// <summary>
    /// 彩种
    /// </summary>
    public interface ILottery
    {
        /// <summary>
        /// 编码
        /// </summary>
        string Code { get; }

        /// <summary>
        /// 名称
        /// </summary>
        string Name { get; }

        /// <summary>
        /// 类型
        /// </summary>
        ILotteryType Type { get; }
    }
}
