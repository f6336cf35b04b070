namespace Lottery.Award.LotteryExtend
{
    /// <summary>
    /// 彩种：彩种信息及其中奖功能和计算器分组
    /// </summary>
    public interface ILottery : global::Lottery.Core.Lotteries.ILottery, ILotteryWinFunction, ILotteryAlgorithmGroup
    {
    }
}
