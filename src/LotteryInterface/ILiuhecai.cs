namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 六合彩玩法标记
    /// </summary>
    public interface ILiuhecai
    {
    }
}
