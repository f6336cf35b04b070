namespace Lottery.Core.Lotteries
{
    /// <summary>
    /// 彩种类型：以运行时类型区分，同一类型的彩种共用中奖功能
    /// </summary>
    public interface ILotteryType
    {
    }
}
