namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 时时彩玩法标记
    /// </summary>
    public interface IShishicai
    {
    }
}
