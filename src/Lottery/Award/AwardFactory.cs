/*
 * Returns the ILottery registered under a code in LotteryManager's concurrent lottery table, and
 * throws when no lottery has that code.
 */
using Lottery.Award.LotteryExtend;
using System;

namespace Lottery.Award
{
    /// <summary>
    /// 中奖工厂
    /// </summary>
    public sealed class AwardFactory
    {
        /// <summary>
        /// The constructor is private, so the factory is used only through its static method.
        /// </summary>
        private AwardFactory() { }

        /// <summary>
        /// 根据彩种编码获取彩种
        /// </summary>
        /// <param name="lotteryCode">彩种编码</param>
        public static ILottery Lottery(string lotteryCode)
        {
            ILottery lottery;
            if (!LotteryManager.LotteryConcurrentDictionary.TryGetValue(lotteryCode, out lottery))
            {
                throw new Exception($"不存在指定编码【{lotteryCode}】的彩种");
            }

            return lottery;
        }
    }
}
